/*
 * Keeps the last window state: send text, position and size, defaulting to 817 by 493 at the
 * origin.
 */
using System.Drawing;

namespace SerialChecker
{
    public class PrevWindow
    {
        //送信エリア
        public string send_text = "";
        //ウインドウの位置
        public Point location = new Point(0,0);
        //ウインドウの横幅
        public int width = 817;
        //ウインドウの縦幅
        public int height = 493;
    }
}
