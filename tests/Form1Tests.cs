using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Ingenico.Tests
{
    // The form's jobs, clicked as a user would, against the PIN pad stand-in.
    public class Form1Tests : IClassFixture<PinPad>, IDisposable
    {
        private const string Cabecera = "<?xml version='1.0' encoding='UTF-8' standalone='yes'?><Ingenico3070>";
        private const string Tarjeta = "06 02 49 43 30 00 16 00 34 30 30 30 31 32 33 34 35 36 37 38 39 30 31 30 3d 32 39 31 32 03 1e";
        private readonly PinPad pad;
        private readonly Form1 form = new Form1();

        /// <summary>
        /// xUnit builds a new instance, and so a new form, for every test but passes the one
        /// PinPad; clearing its log keeps Recibido from finding frames that an earlier test sent.
        /// </summary>
        public Form1Tests(PinPad pad)
        {
            this.pad = pad;
            pad.Limpiar();
            // Show is needed because PerformClick does nothing on a button whose form is not
            // visible.
            form.Show();
            Caja("txtPort").Text = pad.Puerto;
            Caja("txtDLLpuerto").Text = pad.Puerto;
        }

        public void Dispose()
        {
            form.Dispose();
        }

        private T Campo<T>(string nombre)
        {
            // Reads a private field of the form by name; a wrong name makes GetField return null
            // and the test fail with a NullReferenceException.
            return (T)typeof(Form1).GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private TextBox Caja(string nombre)
        {
            return Campo<TextBox>(nombre);
        }

        private string Clic(string boton, string respuesta)
        {
            // PerformClick runs the handler on this thread, so the reply box is already filled
            // when it returns.
            Campo<Button>(boton).PerformClick();
            return Caja(respuesta).Text;
        }

        // A box that is not a whole hex frame, or an amount without its cents, fails and leaves the port closed.
        private void Falla(string boton, string caja, string texto)
        {
            Caja(caja).Text = texto;
            Assert.Throws<ArgumentOutOfRangeException>(() => Campo<Button>(boton).PerformClick());
            Assert.False(pad.Abierto());
        }

        // The data bytes of a spaced hex frame: what stands between its length field and its ETX.
        private static string Datos(string trama)
        {
            // Skips the first 18 characters, six bytes with their spaces, and the last 6, which
            // are a space, the ETX, a space and the LRC; for "02 41 42 43 00 01 55 03 17" that
            // leaves "55".
            return trama.Substring(18, trama.Length - 24);
        }

        [Fact]
        public void EnviarConfiguracion()
        {
            Assert.Equal("06 02 43 46 30 00 01 00 03 37", Clic("btnConfiguración", "txtRespuesta1"));
            Assert.True(pad.SinRespuesta(() => Clic("btnConfiguración", "txtRespuesta1")));
            Falla("btnConfiguración", "txtConfiguracion", "02 4");
        }

        [Fact]
        public void EnviarConfiguracionEquipo()
        {
            Assert.Equal("06 02 43 46 31 00 01 00 03 36", Clic("btnConfEquipo", "txtRespEquipo"));
            Assert.True(pad.SinRespuesta(() => Clic("btnConfEquipo", "txtRespEquipo")));
            Falla("btnConfEquipo", "txtConfEquipo", "02 4");
        }

        [Fact]
        public void LecturaDeBandaOChip()
        {
            Assert.Equal(Tarjeta, Clic("btnChip", "txtRespuesta2"));
            Assert.True(pad.SinRespuesta(() => Clic("btnChip", "txtRespuesta2")));
            Falla("btnChip", "txtchip", "02 4");
        }

        // The reply as text: a TextBox ends it at the first NUL, the length field's 00.
        [Fact]
        public void EnviarRespuesta()
        {
            Assert.Equal("\u0006\u0002RMV", Clic("btnTransaccion", "txtRespuesta3"));
            Assert.True(pad.SinRespuesta(() => Clic("btnTransaccion", "txtRespuesta3")));
            Falla("btnTransaccion", "txtTransaccion", "02 4");
        }

        [Fact]
        public void EnviarMsgsTransaccion()
        {
            Assert.Equal("06 02 49 43 31 00 01 00 03 39", Clic("btnmsgstrans", "txtRespmsgstras"));
            Assert.True(pad.SinRespuesta(() => Clic("btnmsgstrans", "txtRespmsgstras")));
            Falla("btnmsgstrans", "txtmsgstrans", "02 4");
        }

        [Fact]
        public void SolicitarTlvTarjeta()
        {
            Assert.Equal("06 02 47 45 54 00 01 00 03 54", Clic("btntlv", "txtresptlv"));
            Assert.True(pad.SinRespuesta(() => Clic("btntlv", "txtresptlv")));
            Falla("btntlv", "txttlv", "02 4");
        }

        [Fact]
        public void EnviarMensajeDisplay()
        {
            Assert.Equal("06 02 44 53 50 00 01 00 03 45", Clic("btnDSP", "txtrespDSP"));
            Assert.True(pad.SinRespuesta(() => Clic("btnDSP", "txtrespDSP")));
            Falla("btnDSP", "txtDSP", "02 4");
        }

        [Fact]
        public void CalcularLrc()
        {
            Caja("txtLRC").Text = "43 46 31 00 00 03";
            // The expected value is the XOR of the bytes: 43^46=05, ^31=34, the zeros leave it,
            // ^03=37.
            Assert.Equal("37", Clic("btnLRC", "txtResultadoLRC"));
        }

        [Fact]
        public void CalcularLongitud()
        {
            Caja("txtLongitud").Text = Datos(Caja("txtTransaccion").Text);
            // 1C is 28, so the default transaction box must hold 28 data bytes, and the length
            // comes back high byte first.
            Assert.Equal("00 1C", Clic("btnlongitud", "txtrespuestaLogitud"));
        }

        [Fact]
        public void CalcularMontoDaLaTramaDeLecturaPorDefecto()
        {
            // With the form's default amount the reply is exactly the default read frame held in
            // txtchip.
            Assert.Equal(Caja("txtchip").Text, Clic("btnDLLCalcularMonto", "txtDLLRespuesta"));
        }

        [Fact]
        public void ActivarPinPadEnviaLaConfiguracionDelFormulario()
        {
            Clic("btnDLLactivar", "txtDLLRespuesta");
            // The data the activation sends must match the data of the configuration box byte for
            // byte.
            Assert.Equal("CF0 " + Datos(Caja("txtConfiguracion").Text), pad.Recibido("CF0"));
        }

        [Fact]
        public void RemoverTarjeta()
        {
            Clic("btnDLLRemover", "txtDLLRespuesta");
            Assert.Equal("RMV 20 20 20 20 52 65 6D 6F 76 65 72 20 20 20 20 20 20 20 20 20 54 61 72 6A 65 74 61 20", pad.Recibido("RMV"));
            Assert.True(pad.SinRespuesta(() => Clic("btnDLLRemover", "txtDLLRespuesta")));
        }

        [Fact]
        public void EnviarMensaje()
        {
            Clic("btnDLLmensaje", "txtDLLRespuesta");
            Assert.Equal("DSP 50 20 50 75 6E 74 6F 20 64 65 20 56 65 6E 74 61 20 20 20 20 20 20 50 52 4F 53 41 20 20 20 20 20", pad.Recibido("DSP"));
            Assert.True(pad.SinRespuesta(() => Clic("btnDLLmensaje", "txtDLLRespuesta")));
        }

        [Fact]
        public void LecturaDeBanda()
        {
            Assert.Equal(Cabecera + "<lecturaBanda>" + Tarjeta + "</lecturaBanda><LecturaChip></LecturaChip></Ingenico3070>", Clic("btnDLLBanda", "txtDLLRespuesta"));
            Assert.True(pad.SinRespuesta(() => Clic("btnDLLBanda", "txtDLLRespuesta")));
            Falla("btnDLLBanda", "txtDLLmonto", "10");
        }

        [Fact]
        public void LecturaDeChipEnviaElMonto()
        {
            Caja("txtDLLmonto").Text = "1234.56";
            Assert.Equal(Cabecera + "<lecturaBanda></lecturaBanda><LecturaChip>" + Tarjeta + "</LecturaChip></Ingenico3070>", Clic("btnDLLChip", "txtDLLRespuesta"));
            // The amount's digits reach the frame packed two per byte, so 1234.56 appears as 00 00
            // 00 12 34 56.
            Assert.Contains(" 03 57 00 00 00 12 34 56 00 ", pad.Recibido("IC0"));
            Assert.True(pad.SinRespuesta(() => Clic("btnDLLChip", "txtDLLRespuesta")));
            Falla("btnDLLChip", "txtDLLmonto", "10");
        }
    }
}
