/*
 * Groups flags, transponder fields, byte buffers and message strings in a value type with no
 * methods, so callers read and set the fields directly.
 */
using System.Data.SqlServerCe;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.IO.Ports;
using Microsoft.WindowsCE.Forms;

namespace Miteza
{
    #region HF_TAG_SERDAT_PORT
    /* Struktur für serielle Schnittstelle */
    public struct SerDatDruckerPort
    {
        /* Header varubles */
        public bool r_ready;
        public bool r_timeout;
        public bool t_ready;
        public string uid;
        public byte trp_type; // transponder type
        public int read_page;
        public int data_len;

        /// <summary>
        /// The arrays stay null until assigned, and copying the struct shares them.
        /// </summary>
        public byte[] t_buf;
        public byte[] r_buf;
        public string send_message;
        public string empf_message;
    }
    #endregion


}
