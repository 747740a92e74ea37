/*
 * Holds serial port settings as public fields that XmlSerializer can write; timeouts, buffer
 * sizes, threshold, parity replacement and new line are strings, and the other settings are ints
 * and bools.
 */
namespace SerialChecker
{
    public class Config
    {
        public string read_timeout = "";
        public string write_buffer_size= "";
        public string write_timeout = "";

        public string new_line = "";

        public int port_name;
        public string parity_replace = "";
        public int baud_rate;
        public int data_bits;
        public int stop_bits;
        public int handshake;
        public int parity;
        public bool dtr_enable;
        public bool rts_enable;

        public string received_bytes_threshold = "";
        public string read_buffer_size;
        public bool discard_null;
    }
}
