/*
 * Sends fixed byte frames to a card terminal over a serial port and returns what it sends back
 * during the two card reads. Each public method opens the named port at 19200 baud with 8 data
 * bits, no parity and one stop bit. It writes one frame, waits a fixed time, reads whatever bytes
 * have arrived, and closes the port in a finally block. The two read methods build their frame as
 * hex text from a leading 02, a fixed body, the amount field from CalcularMonto, a fixed tail, and
 * a checksum byte from GetChecksum. They return the reply as space-separated lowercase hex pairs
 * inside an XML string.
 */
using System;
using System.IO.Ports;
using System.Threading;
using System.Text;

namespace Ingenico3070
{
    /// <summary>
    /// Has no fields, so no state carries over between calls; each call creates, opens and closes
    /// its own SerialPort.
    /// </summary>
    public class I3070
    {
		public void Activar(string portName)
        {
			// Open sits outside the try, so if the port cannot be opened the exception leaves the
			// method and Close is never reached.
			SerialPort comPort = new SerialPort(portName, 19200, Parity.None, 8, StopBits.One);
			comPort.Open();
            try
            {
                byte[] dataArray = null;
                // The frame is sent exactly as written, including its final byte; nothing here is
                // computed by GetChecksum.
                string hexString = "02 43 46 30 00 AF 08 40 24 20 20 20 20 20 20 20 20 20 20 20 20 20 40 00 A8 00 E0 F8 C0 60 00 F0 F0 40 00 00 00 01 20 00 03 78 1E 2D 00 00 00 00 00 00 00 00 FF 50 72 6F 63 65 73 61 6E 64 6F 20 2E 2E 2E 20 20 49 6E 73 65 72 74 65 20 54 61 72 6A 65 74 61 20 49 6E 67 72 65 73 65 20 50 49 4E 20 20 20 20 20 55 6C 74 69 6D 6F 20 49 6E 74 65 6E 74 6F 20 20 46 49 52 4D 2E 45 4C 45 43 54 52 4F 4E 49 43 41 20 20 20 49 4E 43 4F 52 52 45 43 54 41 20 20 20 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 03 58";

				dataArray = HexToByte(hexString);

				comPort.Write(dataArray, 0, dataArray.Length);
				// No reply is read; the port just stays open for five seconds before the finally
				// block closes it.
				Thread.Sleep(5000);


            }
            finally
            {
				comPort.Close();
            }
        }

        public string LeerTarjetaBanda(string portName, string monto)
        {
            SerialPort comPort = new SerialPort(portName, 19200, Parity.None, 8, StopBits.One);
			comPort.Open();
            StringBuilder sb;
            try
            {

				byte[] dataArray = null;

				// The leading 02 is kept apart so that GetChecksum covers only the bytes after it.
				string hexEncabezado = "02 ";
                string hexInicio = "49 43 30 00 7E 20 20 54 49 45 4E 44 41 20 44 45 4D 4F 20 20 20 44 65 73 6C 69 7A 61 72 20 54 61 72 6A 65 74 61 20 07 10 30 00 03 57 ";
                // For "1234.56": the cents are "56", the whole part is "1234", and six zeros pad
                // it to "000000123456". That gives the six bytes "00 00 00 12 34 56".
                string hexMonto = CalcularMonto(monto);
                // Starts with a space because the amount field has none on either side, while
                // hexInicio ends with one. The tail's last byte, 03, is included in the checksum.
                string hexFin = " 00 00 00 00 00 00 01 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 28 9F 39 5F 34 8A 5F 2A 82 84 95 9A 9C 9F 02 9F 03 9F 09 9F 10 9F 1A 9F 1E 9F 26 9F 27 9F 33 9F 34 9F 35 9F 36 9F 37 9F 41 03 ";
                // A one-byte XOR over body, amount and tail, returned as two uppercase hex digits;
                // HexToByte reads either case.
                string hexLRC = GetChecksum(hexInicio + hexMonto + hexFin);
                var hexStringFinal = hexEncabezado + hexInicio + hexMonto + hexFin + hexLRC;

                dataArray = HexToByte(hexStringFinal);

				comPort.Write(dataArray, 0, dataArray.Length);
				// Only bytes that arrive within these nine seconds are read; anything later is
				// dropped when the port closes.
				Thread.Sleep(1000 * 9);
				// If nothing arrived, iTam is 0, the loop below does not run, and lecturaBanda
				// ends up empty.
				int iTam = comPort.BytesToRead;
				byte[] datos = new byte[iTam];


				if (iTam > 0)
					comPort.Read(datos, 0, iTam);

				sb = new StringBuilder(datos.Length);
				string hexAlphabet = "0123456789abcdef";
				// Each byte becomes two lowercase hex characters: 0x3A gives index 3 ('3') from
				// the high nibble and index 10 ('a') from the low nibble, so "3a".
				for (int i = 0; i <= datos.Length - 1; i++)
				{
					int j = datos[i];
					sb.Append(hexAlphabet.Substring(j >> 4, 1));
					sb.Append(hexAlphabet.Substring(j & 0xF, 1));
				}
            }
            finally
            {
				comPort.Close();
            }

            
            string mensajeRetorno = "<?xml version='1.0' encoding='UTF-8' standalone='yes'?>";
            mensajeRetorno = mensajeRetorno + "<Ingenico3070>";

            // SepararCadena puts a space between each pair of hex characters, so the reply reads
            // as "3a 41 ...". The XML is built by concatenation with no escaping, which is
            // harmless for hex text.
            mensajeRetorno = mensajeRetorno + "<lecturaBanda>" + SepararCadena(sb) + "</lecturaBanda>";
            mensajeRetorno = mensajeRetorno + "<LecturaChip></LecturaChip>";

            mensajeRetorno = mensajeRetorno + "</Ingenico3070>";

            return mensajeRetorno;
        }

        /// <summary>
        /// Works like LeerTarjetaBanda but sends a different fixed body and places the reply in
        /// LecturaChip, leaving lecturaBanda empty.
        /// </summary>
        public string LeerTarjetaChip(string portName, string monto)
        {
            SerialPort comPort = new SerialPort(portName, 19200, Parity.None, 8, StopBits.One);
            comPort.Open();
            StringBuilder sb;
            try
            {

                byte[] dataArray = null;

                string hexEncabezado = "02 ";
                string hexInicio = "49 43 30 00 7E 20 20 54 49 45 4E 44 41 20 44 45 4D 4F 20 20 20 49 6E 73 65 72 74 65 20 20 54 61 72 6A 65 74 61 20 07 10 30 00 03 57 ";
                string hexMonto = CalcularMonto(monto);
                string hexFin = " 00 00 00 00 00 00 01 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 28 9F 39 5F 34 8A 5F 2A 82 84 95 9A 9C 9F 02 9F 03 9F 09 9F 10 9F 1A 9F 1E 9F 26 9F 27 9F 33 9F 34 9F 35 9F 36 9F 37 9F 41 03 ";
                string hexLRC = GetChecksum(hexInicio + hexMonto + hexFin);
                var hexStringFinal = hexEncabezado + hexInicio + hexMonto + hexFin + hexLRC; 

                dataArray = HexToByte(hexStringFinal);

                comPort.Write(dataArray, 0, dataArray.Length);
                Thread.Sleep(1000 * 9);
                int iTam = comPort.BytesToRead;
                byte[] datos = new byte[iTam];


                if (iTam > 0)
                    comPort.Read(datos, 0, iTam);
                sb = new StringBuilder(datos.Length);
                string hexAlphabet = "0123456789abcdef";
                for (int i = 0; i <= datos.Length - 1; i++)
                {
                    int j = datos[i];
                    sb.Append(hexAlphabet.Substring(j >> 4, 1));
                    sb.Append(hexAlphabet.Substring(j & 0xF, 1));
                }
            }
            finally
            {
                comPort.Close();
            }


            string mensajeRetorno = "<?xml version='1.0' encoding='UTF-8' standalone='yes'?>";
            mensajeRetorno = mensajeRetorno + "<Ingenico3070>";

            mensajeRetorno = mensajeRetorno + "<lecturaBanda></lecturaBanda>";
            mensajeRetorno = mensajeRetorno + "<LecturaChip>" + SepararCadena(sb) + "</LecturaChip>";

            mensajeRetorno = mensajeRetorno + "</Ingenico3070>";

            return mensajeRetorno;
        }

        /// <summary>
        /// Sends a fixed frame whose checksum byte is written into the string, waits one second,
        /// reads the pending bytes and returns nothing.
        /// </summary>
        public void RemoverTarjeta(string portName) 
        {
            SerialPort comPort = new SerialPort(portName, 19200, Parity.None, 8, StopBits.One);
            comPort.Open();
            try
            {

                byte[] dataArray = null;

                string hexString = "02 52 4D 56 00 1C 20 20 20 20 52 65 6D 6F 76 65 72 20 20 20 20 20 20 20 20 20 54 61 72 6A 65 74 61 20 03 5F";
            
                dataArray = HexToByte(hexString);

                comPort.Write(dataArray, 0, dataArray.Length);
                Thread.Sleep(1000 * 1);
                int iTam = comPort.BytesToRead;
                byte[] datos = new byte[iTam];


                if (iTam > 0)
                    comPort.Read(datos, 0, iTam);
                StringBuilder sb = new StringBuilder(datos.Length);
                string hexAlphabet = "0123456789abcdef";
                for (int i = 0; i <= datos.Length - 1; i++)
                {
                    int j = datos[i];
                    sb.Append(hexAlphabet.Substring(j >> 4, 1));
                    sb.Append(hexAlphabet.Substring(j & 0xF, 1));
                }
            }
            finally
            {
                comPort.Close();
            }

        }

        /// <summary>
        /// Same pattern as RemoverTarjeta with a different fixed frame.
        /// </summary>
        public void MandarMensajeDisplay(string portName)
        {
            SerialPort comPort = new SerialPort(portName, 19200, Parity.None, 8, StopBits.One);
            comPort.Open();
            try
            {

                byte[] dataArray = null;

                string hexString = "02 44 53 50 00 20 50 20 50 75 6E 74 6F 20 64 65 20 56 65 6E 74 61 20 20 20 20 20 20 50 52 4F 53 41 20 20 20 20 20 03 72";

                dataArray = HexToByte(hexString);

                comPort.Write(dataArray, 0, dataArray.Length);
                Thread.Sleep(1000 * 1);
                int iTam = comPort.BytesToRead;
                byte[] datos = new byte[iTam];


                if (iTam > 0)
                    comPort.Read(datos, 0, iTam);
                StringBuilder sb = new StringBuilder(datos.Length);
                string hexAlphabet = "0123456789abcdef";
                for (int i = 0; i <= datos.Length - 1; i++)
                {
                    int j = datos[i];
                    sb.Append(hexAlphabet.Substring(j >> 4, 1));
                    sb.Append(hexAlphabet.Substring(j & 0xF, 1));
                }
            }
            finally
            {
                comPort.Close();
            }

        }

		/// <summary>
		/// If the text has an odd length after spaces are removed, the last Substring(i, 2) throws
		/// ArgumentOutOfRangeException. A character that is not hex makes Convert.ToByte throw
		/// FormatException.
		/// </summary>
		private byte[] HexToByte(string msg)
		{
			//remove any spaces from the string
			msg = msg.Replace(" ", "");
			//create a byte array the length of the
			//string divided by 2
			byte[] comBuffer = new byte[msg.Length / 2];
			//loop through the length of the provided string
			for (int i = 0; i < msg.Length; i += 2)
				//convert each set of 2 characters to a byte
				//and add to the array
				comBuffer[i / 2] = Convert.ToByte(msg.Substring(i, 2), 16);
			//return the array
			return comBuffer;
		}

        /// <summary>
        /// Turns each hex pair into a char with a code from 0 to 255. This lets GetChecksum treat
        /// the frame as characters whose codes are the frame bytes.
        /// </summary>
        private string GetStringFromHex(string s)
        {
            string retStr = "";
            string filteredStr = s.Replace(" ", "");
            for (int i = 0; i < filteredStr.Length; i += 2)
            {
                retStr = retStr + Convert.ToChar(int.Parse(filteredStr.Substring(i, 2), System.Globalization.NumberStyles.HexNumber));
            }
            return retStr;
        }

        private string GetChecksum(string s)
        {
            int nCheck = 0;
            string asciiString = GetStringFromHex(s);
            char d;
            for (int i = 0; i < asciiString.Length; i++)
            {
                d = asciiString[i];
                // Every char code fits in a byte because it came from a single hex pair. For
                // example, 49 then 43 gives 0x49 ^ 0x43 = 0x0A, which is written "0A".
                nCheck = nCheck ^ Convert.ToByte(d);
            }

            return nCheck.ToString("X2");
        }

        /// <summary>
        /// Expects at least three characters, with one separator character between the whole part
        /// and the last two digits. A shorter string makes Substring throw.
        /// </summary>
        private string CalcularMonto(string dato)
        {
            string centavos = dato.Substring(dato.Length - 2, 2);
            string entero = dato.Substring(0, dato.Length - 3);
            // Ten digits for the whole part plus two for cents make the six-byte field. If the
            // whole part has more than ten digits, ceros goes negative, no zeros are added, and
            // the field grows longer than six bytes.
            int ceros = 10;
            ceros = ceros - (dato.Length - 3);
            string monto = "";
            for (int j = 0; j < ceros; j++)
            {
                monto = monto + "0";
            }
            monto = monto + entero + centavos;

            return SepararCadena(new StringBuilder(monto));
        }

        /// <summary>
        /// i counts the characters in the current group. Once two have been written, the next
        /// character gets a space before it and starts a new group with i = 1. "123456" becomes "12
        /// 34 56", "12345" becomes "12 34 5", and an empty builder gives "".
        /// </summary>
        private string SepararCadena(StringBuilder sb)
        {
            string salida = "";
            int i = 0;
            for (int j = 0; j <= sb.Length - 1; j++)
            {
                if (i == 2)
                {
                    salida = salida + " ";
                    salida = salida + sb[j];
                    i = 1;
                }
                else
                {
                    salida = salida + sb[j];
                    i++;
                }
            }

            return salida;
        }
    }
}
