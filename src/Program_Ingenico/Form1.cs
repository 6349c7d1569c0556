/*
 * Drives a serial-connected terminal from a Windows form by turning space-separated hex typed into
 * text boxes into bytes, writing them to a port and showing what came back after a fixed wait.
 * Each send button opens its own SerialPort on the port named in txtPort at 19200 baud, 8 data
 * bits, no parity and one stop bit, then closes it in a finally block, so no port state lasts
 * between clicks. HexToByte feeds every send, and replies are rendered back as spaced hex by an
 * inline loop or by SepararCadena. GetStringFromHex and GetChecksum compute an XOR check byte and
 * a length field for building frames, while a second group of buttons passes the port name and
 * amount to I3070 instead of using SerialPort.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using Ingenico3070;

namespace Ingenico
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// InitializeComponent creates every control and attaches the event handlers below, so it
        /// must run before any control field is read; until then those fields are null.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
        }
        private void btnConfiguración_Click(object sender, EventArgs e)
        {
            // Only the port name comes from the form; speed, data bits, parity and stop bits are
            // fixed here. The port is opened before the try block, so if Open throws, there is
            // nothing for the finally block to close.
            SerialPort port = new SerialPort(txtPort.Text, 19200, Parity.None, 8, StopBits.One);
            port.Open();
            try
            {
            
                byte[] data = null;
                string txt = txtConfiguracion.Text;
                data = HexToByte(txt);

                port.Write(data, 0, data.Length);

                // The reply is not read until at least 5 seconds have passed. The loop then polls
                // BytesToRead for up to 5 more seconds and stops as soon as anything is buffered.
                // Bytes that arrive after that single Read stay in the port and are lost when it
                // closes.
                Thread.Sleep(5000);
                int bytes = 0;
                DateTime limite = DateTime.Now.AddSeconds(5);
                while (bytes == 0 && DateTime.Now < limite)
                {
                
                    bytes = port.BytesToRead;
                }
                // When nothing arrived in time, bytes stays 0. The array is then empty, both
                // formatting loops do nothing, and the response box is set to an empty string.
                byte[] inData = new byte[bytes];

                if (bytes > 0)
                    port.Read(inData, 0, bytes);

            
                StringBuilder sb = new StringBuilder(inData.Length);
                string hex = "0123456789abcdef";
                // Each byte becomes two lowercase hex digits: the high nibble is taken from num >>
                // 4 and the low nibble from num & 0xF. For example, 0x4F gives 4 and 15, so "4f"
                // is appended.
                for (int i = 0; i <= inData.Length - 1; i++)
                {
                    int num = inData[i];
                    sb.Append(hex.Substring(num >> 4, 1));
                    sb.Append(hex.Substring(num & 0xF, 1));
                }
                string Cadena = "";
                int p = 0;
                // p counts how many digits are in the current pair. When a third digit arrives, a
                // space is put in front of it and the count restarts at 1. For example, "024346"
                // becomes "0", "02", "02 4", "02 43", "02 43 4" and then "02 43 46".
                for (int i = 0; i <= sb.Length - 1; i++)
                {
                    if(p == 2)
                    {
                        Cadena = Cadena + " " + sb[i].ToString();
                        p = 1;
                    }
                    else
                    {
                        Cadena = Cadena + sb[i].ToString();
                        p = p + 1;
                    }   

                }
                txtRespuesta1.Text = Cadena;
            }
            finally
            {
                port.Close();
            }
        }
        /// <summary>
        /// The text is parsed two characters at a time after all spaces are removed. For example,
        /// "02 43 46" becomes "024346" and then the bytes 0x02, 0x43, 0x46. An empty box gives an
        /// empty array. An odd number of digits makes the last Substring throw, and a non-hex
        /// character makes Convert.ToByte throw a FormatException.
        /// </summary>
        private byte[] HexToByte(string msg)
        {
            msg = msg.Replace(" ", "");
            byte[] comBuffer = new byte[msg.Length / 2];
            for (int i = 0; i < msg.Length; i += 2)
                comBuffer[i / 2] = Convert.ToByte(msg.Substring(i, 2), 16);
            return comBuffer;
        }   

        private void btnChip_Click(object sender, EventArgs e)
        {
            SerialPort port = new SerialPort(txtPort.Text, 19200, Parity.None, 8, StopBits.One);
            port.Open();
            try
            {
            
                byte[] data = null;
                string txt = txtchip.Text;
                data = HexToByte(txt);

                port.Write(data, 0, data.Length);
                // This uses a single 9-second wait and then reads only what is already buffered.
                // There is no polling loop like the one in the configuration handler.
                Thread.Sleep(1000 * 9);
                int bytes = port.BytesToRead;

                byte[] inData = new byte[bytes];

                if (bytes > 0)
                    port.Read(inData, 0, bytes);

                StringBuilder sb = new StringBuilder(inData.Length );
                string hex = "0123456789abcdef";
                for (int i = 0; i <= inData.Length - 1; i++)
                {
                    int num = inData[i];
                    sb.Append(hex.Substring(num >> 4, 1));
                    sb.Append(hex.Substring(num & 0xF, 1));
                }
                string Cadena = "";
                int p = 0;
                for (int i = 0; i <= sb.Length - 1; i++)
                {
                    if (p == 2)
                    {
                        Cadena = Cadena + " " + sb[i].ToString();
                        p = 1;
                    }
                    else
                    {
                        Cadena = Cadena + sb[i].ToString();
                        p = p + 1;
                    }

                }

                txtRespuesta2.Text = Cadena;
            }
            finally
            {
                port.Close();
            }
        }

        private void btnTransaccion_Click(object sender, EventArgs e)
        {
            SerialPort port = new SerialPort(txtPort.Text, 19200, Parity.None, 8, StopBits.One);
            port.Open();
            try
            {

                byte[] data = null;
                string txt = txtTransaccion.Text;
                data = HexToByte(txt);

                port.Write(data, 0, data.Length);

            

                // Unlike the other send handlers, this one shows the reply as text decoded with
                // the port's Encoding rather than as spaced hex. ReadExisting is only called when
                // at least one byte is waiting.
                Thread.Sleep(1000);
                string DatosLeidos = port.BytesToRead > 0 ? port.ReadExisting() : "";
            
                txtRespuesta3.Text = DatosLeidos;
            }
            finally
            {
                port.Close();
            }
        }
        /// <summary>
        /// Every byte becomes two hex digits, zero-padded on the left, followed by a space, and the
        /// whole result is upper-cased. For example, 0x0A gives "0A " and { 0x0A, 0xFF } gives "0A
        /// FF ", so the result always ends in a space unless the array is empty.
        /// </summary>
        private string ByteArrayToHexString(byte[] data)
        {
            StringBuilder sb = new StringBuilder(data.Length * 3);
            foreach (byte b in data)
                sb.Append(Convert.ToString(b, 16).PadLeft(2, '0').PadRight(3, ' '));
            return sb.ToString().ToUpper();
        }

        private void btnConfEquipo_Click(object sender, EventArgs e)
        {
            SerialPort port = new SerialPort(txtPort.Text, 19200, Parity.None, 8, StopBits.One);
            port.Open();
            try
            {

                byte[] data = null;
                string txt = txtConfEquipo.Text;
                data = HexToByte(txt);

                port.Write(data, 0, data.Length);

                // The configuration, transaction message, TLV and display handlers all follow this
                // pattern: a 1-second wait, one read of whatever is buffered, then the same
                // hex-and-space formatting into their own response box.
                Thread.Sleep(1000);
                int bytes = port.BytesToRead;

                byte[] inData = new byte[bytes];

                if (bytes > 0)
                    port.Read(inData, 0, bytes);

                StringBuilder sb = new StringBuilder(inData.Length);
                string hex = "0123456789abcdef";
                for (int i = 0; i <= inData.Length - 1; i++)
                {
                    int num = inData[i];
                    sb.Append(hex.Substring(num >> 4, 1));
                    sb.Append(hex.Substring(num & 0xF, 1));
                }
                string Cadena = "";
                int p = 0;
                for (int i = 0; i <= sb.Length - 1; i++)
                {
                    if (p == 2)
                    {
                        Cadena = Cadena + " " + sb[i].ToString();
                        p = 1;
                    }
                    else
                    {
                        Cadena = Cadena + sb[i].ToString();
                        p = p + 1;
                    }

                }
                txtRespEquipo.Text = Cadena;
            }
            finally
            {
                port.Close();
            }
        }

        private void btnmsgstrans_Click(object sender, EventArgs e)
        {
            SerialPort port = new SerialPort(txtPort.Text, 19200, Parity.None, 8, StopBits.One);
            port.Open();
            try
            {

                byte[] data = null;
                string txt = txtmsgstrans.Text;
                data = HexToByte(txt);

                port.Write(data, 0, data.Length);

                Thread.Sleep(1000);
                int bytes = port.BytesToRead;

                byte[] inData = new byte[bytes];

                if (bytes > 0)
                    port.Read(inData, 0, bytes);

                StringBuilder sb = new StringBuilder(inData.Length);
                string hex = "0123456789abcdef";
                for (int i = 0; i <= inData.Length - 1; i++)
                {
                    int num = inData[i];
                    sb.Append(hex.Substring(num >> 4, 1));
                    sb.Append(hex.Substring(num & 0xF, 1));
                }
                string Cadena = "";
                int p = 0;
                for (int i = 0; i <= sb.Length - 1; i++)
                {
                    if (p == 2)
                    {
                        Cadena = Cadena + " " + sb[i].ToString();
                        p = 1;
                    }
                    else
                    {
                        Cadena = Cadena + sb[i].ToString();
                        p = p + 1;
                    }
                }
                txtRespmsgstras.Text = Cadena;
            }
            finally
            {
                port.Close();
            }
        }

        private void btntlv_Click(object sender, EventArgs e)
        {
            SerialPort port = new SerialPort(txtPort.Text, 19200, Parity.None, 8, StopBits.One);
            port.Open();
            try
            {

                byte[] data = null;
                string txt = txttlv.Text;
                data = HexToByte(txt);

                port.Write(data, 0, data.Length);

                Thread.Sleep(1000);
                int bytes = port.BytesToRead;
            
                byte[] inData = new byte[bytes];

                if (bytes > 0)
                    port.Read(inData, 0, bytes);

                StringBuilder sb = new StringBuilder(inData.Length);
                string hex = "0123456789abcdef";
                for (int i = 0; i <= inData.Length - 1; i++)
                {
                    int num = inData[i];
                    sb.Append(hex.Substring(num >> 4, 1));
                    sb.Append(hex.Substring(num & 0xF, 1));
                }
                string Cadena = "";
                int p = 0;
                for (int i = 0; i <= sb.Length - 1; i++)
                {
                    if (p == 2)
                    {
                        Cadena = Cadena + " " + sb[i].ToString();
                        p = 1;
                    }
                    else
                    {
                        Cadena = Cadena + sb[i].ToString();
                        p = p + 1;
                    }
                }
                txtresptlv.Text = Cadena;
            }
            finally
            {
                port.Close();
            }
        }

        private void btnDSP_Click(object sender, EventArgs e)
        {
            SerialPort port = new SerialPort(txtPort.Text, 19200, Parity.None, 8, StopBits.One);
            port.Open();
            try
            {

                byte[] data = null;
                string txt = txtDSP.Text;
                data = HexToByte(txt);

                port.Write(data, 0, data.Length);

                Thread.Sleep(1000);
                int bytes = port.BytesToRead;

                byte[] inData = new byte[bytes];

                if (bytes > 0)
                    port.Read(inData, 0, bytes);

                StringBuilder sb = new StringBuilder(inData.Length);
                string hex = "0123456789abcdef";
                for (int i = 0; i <= inData.Length - 1; i++)
                {
                    int num = inData[i];
                    sb.Append(hex.Substring(num >> 4, 1));
                    sb.Append(hex.Substring(num & 0xF, 1));
                }
                string Cadena = "";
                int p = 0;
                for (int i = 0; i <= sb.Length - 1; i++)
                {
                    if (p == 2)
                    {
                        Cadena = Cadena + " " + sb[i].ToString();
                        p = 1;
                    }
                    else
                    {
                        Cadena = Cadena + sb[i].ToString();
                        p = p + 1;
                    }
                }
                txtrespDSP.Text = Cadena;
            }
            finally
            {
                port.Close();
            }
        }
        /// <summary>
        /// Each pair of hex digits, after spaces are removed, becomes one char whose code is that
        /// byte value. For example, "41 42" gives "AB". The returned string's Length is therefore
        /// the byte count. An odd digit count or a non-hex pair throws, as in HexToByte.
        /// </summary>
        private string GetStringFromHex(string s)
        {
            string returnVal = "";

            string t = s.Replace(" ", "");

            for (int i = 0; i < t.Length; i += 2)
            {
                returnVal += Convert.ToChar(Int32.Parse(t.Substring(i, 2), System.Globalization.NumberStyles.HexNumber));
            }

            return returnVal;
        }



        /// <summary>
        /// The result is the XOR of every byte in the hex text, written as two uppercase hex
        /// digits. For example, "43 46" gives 0x43 ^ 0x46 = 0x05, which returns "05", and "01 02
        /// 03" returns "00". Empty input returns "00".
        /// </summary>
        private string GetChecksum(string s)
        {
            int xorVal = 0x00000000;

            string asciiString = GetStringFromHex(s);
            foreach (char c in asciiString)
            {
                xorVal = xorVal ^ Convert.ToByte(c);
            }

            return xorVal.ToString("X2");
        }

        private void btnLRC_Click(object sender, EventArgs e)
        {
            txtResultadoLRC.Text = GetChecksum(txtLRC.Text);
        }

        private void btnlongitud_Click(object sender, EventArgs e)
        {
            // The length field is the number of bytes in the hex text, written as four hex digits
            // and then split into two spaced bytes. For example, 19 bytes give "0013" and then "00
            // 13". Counts above 0xFFFF produce more than four digits.
            string Cadena = GetStringFromHex(txtLongitud.Text);
            txtrespuestaLogitud.Text = SepararCadena(new StringBuilder(Cadena.Length.ToString("X4")));

        }



        private void btnDLLactivar_Click(object sender, EventArgs e)
        {
            // A new I3070 is created on every click, and the port name is passed as typed; nothing
            // from this instance is kept after the handler returns.
            I3070 ingenico = new I3070();
            ingenico.Activar(txtDLLpuerto.Text);
            
            
            
        }

        private void btnDLLCalcularMonto_Click(object sender, EventArgs e)
        {
            string Encabezado = "02 ";
            string ID_TRAMA_STAS = "49 43 30 00 7E 20 20 54 49 45 4E 44 41 20 44 45 4D 4F 20 20 20 44 65 73 6C 69 7A 61 72 20 54 61 72 6A 65 74 61 20 07 10 30 00 03 57 ";
            string txtmonto = CalcularMonto(txtDLLmonto.Text);
            string ID_TRAMA_DEF = " 00 00 00 00 00 00 01 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 28 9F 39 5F 34 8A 5F 2A 82 84 95 9A 9C 9F 02 9F 03 9F 09 9F 10 9F 1A 9F 1E 9F 26 9F 27 9F 33 9F 34 9F 35 9F 36 9F 37 9F 41 03 ";
            // The check byte covers everything after the leading "02" header up to and including
            // the final "03" of ID_TRAMA_DEF, and is then appended after that "03". Because
            // GetStringFromHex removes spaces, the separators where the three parts join do not
            // affect the result.
            string LRCCALCULO = GetChecksum(ID_TRAMA_STAS + txtmonto + ID_TRAMA_DEF);
            string Mensaje = Encabezado + ID_TRAMA_STAS + txtmonto + ID_TRAMA_DEF + LRCCALCULO;

            // The assembled frame is only displayed here; this handler does not send it to any
            // port.
            txtDLLRespuesta.Text = Mensaje;



        }
        /// <summary>
        /// Inserts a space after every second character, using the same pair counter as the send
        /// handlers, and leaves no trailing space. For example, "0013" becomes "00 13" and
        /// "000000001090" becomes "00 00 00 00 10 90".
        /// </summary>
        private string SepararCadena(StringBuilder sb)
        {

            string Cadena = "";
            int p = 0;
            for (int i = 0; i <= sb.Length - 1; i++)
            {
                if (p == 2)
                {
                    Cadena = Cadena + " " + sb[i].ToString();
                    p = 1;
                }
                else
                {
                    Cadena = Cadena + sb[i].ToString();
                    p = p + 1;
                }

            }
            return Cadena;
        }
        private string CalcularMonto(string dato)
        {


            // The input must end in a one-character separator followed by exactly two cent digits.
            // For "10.90", CentPunt is "90" and MontoPunto is "10". Whatever character sits three
            // places from the end is dropped. Input shorter than 3 characters makes Substring
            // throw.
            string CentPunt = dato.Substring(dato.Length - 2, 2);
            string MontoPunto = dato.Substring(0, dato.Length - 3);
            int ctCEROS = 10;


            // Zeros are added to pad the whole-unit digits to 10, giving 12 digits in total with
            // the cents. For "10.90", 10 - 2 = 8 zeros are added, so Monto is "000000001090". With
            // more than 10 whole digits the count goes negative, no zeros are added, and the field
            // becomes longer than 12 digits.
            ctCEROS = ctCEROS - (dato.Length - 3);

            string CadenaCeros = "";

            for (int i = 0; i < ctCEROS; i++)
            {
                CadenaCeros = CadenaCeros + "0";
            }

            //quitar el punto
            string Monto = CadenaCeros + MontoPunto + CentPunt;

            StringBuilder sb = new StringBuilder(Monto);



            return SepararCadena(sb);

        }

        private void btnDLLBanda_Click(object sender, EventArgs e)
        {
            I3070 ingenico = new I3070();
            // The amount text is passed unchanged, not the 12-digit field built by CalcularMonto.
            // The returned string replaces the content of the shared response box.
            string respuesta = ingenico.LeerTarjetaBanda(txtDLLpuerto.Text, txtDLLmonto.Text);
            txtDLLRespuesta.Text = respuesta;
        }

        private void btnDLLChip_Click(object sender, EventArgs e)
        {
            I3070 ingenico = new I3070();
            string respuesta = ingenico.LeerTarjetaChip(txtDLLpuerto.Text, txtDLLmonto.Text);
            txtDLLRespuesta.Text = respuesta;
        }

        private void btnDLLmensaje_Click(object sender, EventArgs e)
        {
            I3070 ingenico = new I3070();
            ingenico.MandarMensajeDisplay(txtDLLpuerto.Text);
        }

        private void btnDLLRemover_Click(object sender, EventArgs e)
        {
            I3070 ingenico = new I3070();
            ingenico.RemoverTarjeta(txtDLLpuerto.Text);
        }

        /// <summary>
        /// These handlers are attached to TextChanged and Click events in InitializeComponent and
        /// have empty bodies, so those events change nothing on the form.
        /// </summary>
        private void txtPort_TextChanged(object sender, EventArgs e)
        {
        }

        private void label2_Click(object sender, EventArgs e)
        {
        }

        private void txtBaud_TextChanged(object sender, EventArgs e)
        {
        }

        private void label3_Click(object sender, EventArgs e)
        {
        }

        private void txtDataBits_TextChanged(object sender, EventArgs e)
        {
        }

        private void label4_Click(object sender, EventArgs e)
        {
        }

        private void txtConfiguracion_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtRespuesta1_TextChanged(object sender, EventArgs e)
        {
        }

        private void label5_Click(object sender, EventArgs e)
        {
        }

        private void label1_Click(object sender, EventArgs e)
        {
        }
    }
}
