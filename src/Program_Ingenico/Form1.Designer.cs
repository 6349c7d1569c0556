namespace Ingenico
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtPort = new System.Windows.Forms.TextBox();
            this.txtBaud = new System.Windows.Forms.TextBox();
            this.txtDataBits = new System.Windows.Forms.TextBox();
            this.txtConfiguracion = new System.Windows.Forms.TextBox();
            this.btnConfiguración = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtRespEquipo = new System.Windows.Forms.TextBox();
            this.btnConfEquipo = new System.Windows.Forms.Button();
            this.txtConfEquipo = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtRespuesta1 = new System.Windows.Forms.TextBox();
            this.txtchip = new System.Windows.Forms.TextBox();
            this.btnChip = new System.Windows.Forms.Button();
            this.txtRespuesta2 = new System.Windows.Forms.TextBox();
            this.txtTransaccion = new System.Windows.Forms.TextBox();
            this.btnTransaccion = new System.Windows.Forms.Button();
            this.txtRespuesta3 = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtmsgstrans = new System.Windows.Forms.TextBox();
            this.btnmsgstrans = new System.Windows.Forms.Button();
            this.txtRespmsgstras = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.txttlv = new System.Windows.Forms.TextBox();
            this.txtresptlv = new System.Windows.Forms.TextBox();
            this.btntlv = new System.Windows.Forms.Button();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.txtDSP = new System.Windows.Forms.TextBox();
            this.txtrespDSP = new System.Windows.Forms.TextBox();
            this.btnDSP = new System.Windows.Forms.Button();
            this.txtLRC = new System.Windows.Forms.TextBox();
            this.btnLRC = new System.Windows.Forms.Button();
            this.txtResultadoLRC = new System.Windows.Forms.TextBox();
            this.txtLongitud = new System.Windows.Forms.TextBox();
            this.btnlongitud = new System.Windows.Forms.Button();
            this.txtrespuestaLogitud = new System.Windows.Forms.TextBox();
            this.btnDLLactivar = new System.Windows.Forms.Button();
            this.txtDLLpuerto = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtDLLmonto = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnDLLRemover = new System.Windows.Forms.Button();
            this.btnDLLmensaje = new System.Windows.Forms.Button();
            this.btnDLLBanda = new System.Windows.Forms.Button();
            this.txtDLLRespuesta = new System.Windows.Forms.TextBox();
            this.btnDLLChip = new System.Windows.Forms.Button();
            this.btnDLLCalcularMonto = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Port Name:";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(128, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Baud Rate:";
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(253, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Data Bits:";
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // txtPort
            // 
            this.txtPort.Location = new System.Drawing.Point(78, 22);
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new System.Drawing.Size(51, 20);
            this.txtPort.TabIndex = 3;
            this.txtPort.Text = "COM2";
            this.txtPort.TextChanged += new System.EventHandler(this.txtPort_TextChanged);
            // 
            // txtBaud
            // 
            this.txtBaud.Location = new System.Drawing.Point(188, 10);
            this.txtBaud.Name = "txtBaud";
            this.txtBaud.Size = new System.Drawing.Size(59, 20);
            this.txtBaud.TabIndex = 4;
            this.txtBaud.Text = "19200";
            this.txtBaud.TextChanged += new System.EventHandler(this.txtBaud_TextChanged);
            // 
            // txtDataBits
            // 
            this.txtDataBits.Location = new System.Drawing.Point(312, 14);
            this.txtDataBits.Name = "txtDataBits";
            this.txtDataBits.Size = new System.Drawing.Size(38, 20);
            this.txtDataBits.TabIndex = 5;
            this.txtDataBits.Text = "8";
            this.txtDataBits.TextChanged += new System.EventHandler(this.txtDataBits_TextChanged);
            // 
            // txtConfiguracion
            // 
            this.txtConfiguracion.Location = new System.Drawing.Point(8, 58);
            this.txtConfiguracion.Multiline = true;
            this.txtConfiguracion.Name = "txtConfiguracion";
            this.txtConfiguracion.Size = new System.Drawing.Size(342, 133);
            this.txtConfiguracion.TabIndex = 6;
            this.txtConfiguracion.Text = resources.GetString("txtConfiguracion.Text");
            this.txtConfiguracion.TextChanged += new System.EventHandler(this.txtConfiguracion_TextChanged);
            // 
            // btnConfiguración
            // 
            this.btnConfiguración.Location = new System.Drawing.Point(8, 198);
            this.btnConfiguración.Name = "btnConfiguración";
            this.btnConfiguración.Size = new System.Drawing.Size(114, 23);
            this.btnConfiguración.TabIndex = 7;
            this.btnConfiguración.Text = "Enviar Configuración";
            this.btnConfiguración.UseVisualStyleBackColor = true;
            this.btnConfiguración.Click += new System.EventHandler(this.btnConfiguración_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.panel1.Controls.Add(this.txtRespEquipo);
            this.panel1.Controls.Add(this.btnConfEquipo);
            this.panel1.Controls.Add(this.txtConfEquipo);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.txtRespuesta1);
            this.panel1.Controls.Add(this.btnConfiguración);
            this.panel1.Controls.Add(this.txtConfiguracion);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txtDataBits);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.txtBaud);
            this.panel1.Location = new System.Drawing.Point(7, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(361, 420);
            this.panel1.TabIndex = 8;
            this.panel1.Tag = "";
            // 
            // txtRespEquipo
            // 
            this.txtRespEquipo.Location = new System.Drawing.Point(5, 375);
            this.txtRespEquipo.Multiline = true;
            this.txtRespEquipo.Name = "txtRespEquipo";
            this.txtRespEquipo.Size = new System.Drawing.Size(145, 28);
            this.txtRespEquipo.TabIndex = 14;
            // 
            // btnConfEquipo
            // 
            this.btnConfEquipo.Location = new System.Drawing.Point(0, 346);
            this.btnConfEquipo.Name = "btnConfEquipo";
            this.btnConfEquipo.Size = new System.Drawing.Size(150, 23);
            this.btnConfEquipo.TabIndex = 13;
            this.btnConfEquipo.Text = "Enviar Configuración equipo";
            this.btnConfEquipo.UseVisualStyleBackColor = true;
            this.btnConfEquipo.Click += new System.EventHandler(this.btnConfEquipo_Click);
            // 
            // txtConfEquipo
            // 
            this.txtConfEquipo.Location = new System.Drawing.Point(3, 313);
            this.txtConfEquipo.Multiline = true;
            this.txtConfEquipo.Name = "txtConfEquipo";
            this.txtConfEquipo.Size = new System.Drawing.Size(147, 24);
            this.txtConfEquipo.TabIndex = 12;
            this.txtConfEquipo.Text = "02 43 46 31 00 00 03 37";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(5, 296);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(108, 13);
            this.label6.TabIndex = 11;
            this.label6.Text = "Configuracion Equipo";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(5, 225);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(61, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "Respuesta:";
            this.label5.Click += new System.EventHandler(this.label5_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(5, 42);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(133, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Mensaje de Configuración:";
            this.label4.Click += new System.EventHandler(this.label4_Click);
            // 
            // txtRespuesta1
            // 
            this.txtRespuesta1.Location = new System.Drawing.Point(3, 245);
            this.txtRespuesta1.Multiline = true;
            this.txtRespuesta1.Name = "txtRespuesta1";
            this.txtRespuesta1.Size = new System.Drawing.Size(345, 41);
            this.txtRespuesta1.TabIndex = 8;
            this.txtRespuesta1.TextChanged += new System.EventHandler(this.txtRespuesta1_TextChanged);
            // 
            // txtchip
            // 
            this.txtchip.Location = new System.Drawing.Point(382, 12);
            this.txtchip.Multiline = true;
            this.txtchip.Name = "txtchip";
            this.txtchip.Size = new System.Drawing.Size(369, 90);
            this.txtchip.TabIndex = 9;
            this.txtchip.Text = resources.GetString("txtchip.Text");
            // 
            // btnChip
            // 
            this.btnChip.Location = new System.Drawing.Point(112, 99);
            this.btnChip.Name = "btnChip";
            this.btnChip.Size = new System.Drawing.Size(190, 23);
            this.btnChip.TabIndex = 11;
            this.btnChip.Text = "Lectura de Banda o Chip";
            this.btnChip.UseVisualStyleBackColor = true;
            this.btnChip.Click += new System.EventHandler(this.btnChip_Click);
            // 
            // txtRespuesta2
            // 
            this.txtRespuesta2.Location = new System.Drawing.Point(382, 143);
            this.txtRespuesta2.Multiline = true;
            this.txtRespuesta2.Name = "txtRespuesta2";
            this.txtRespuesta2.Size = new System.Drawing.Size(369, 64);
            this.txtRespuesta2.TabIndex = 11;
            // 
            // txtTransaccion
            // 
            this.txtTransaccion.Location = new System.Drawing.Point(9, 15);
            this.txtTransaccion.Multiline = true;
            this.txtTransaccion.Name = "txtTransaccion";
            this.txtTransaccion.Size = new System.Drawing.Size(381, 48);
            this.txtTransaccion.TabIndex = 12;
            this.txtTransaccion.Text = "02 52 4D 56 00 1C 20 20 20 20 20 52 45 4D 4F 56 45 20 20 20 20 20 20 20 20 59 4F 55 52 20 43 41 52 44 03 55";
            // 
            // btnTransaccion
            // 
            this.btnTransaccion.Location = new System.Drawing.Point(94, 75);
            this.btnTransaccion.Name = "btnTransaccion";
            this.btnTransaccion.Size = new System.Drawing.Size(192, 23);
            this.btnTransaccion.TabIndex = 13;
            this.btnTransaccion.Text = "Enviar respuesta";
            this.btnTransaccion.UseVisualStyleBackColor = true;
            this.btnTransaccion.Click += new System.EventHandler(this.btnTransaccion_Click);
            // 
            // txtRespuesta3
            // 
            this.txtRespuesta3.Location = new System.Drawing.Point(9, 104);
            this.txtRespuesta3.Multiline = true;
            this.txtRespuesta3.Name = "txtRespuesta3";
            this.txtRespuesta3.Size = new System.Drawing.Size(381, 37);
            this.txtRespuesta3.TabIndex = 14;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel2.Controls.Add(this.btnChip);
            this.panel2.Location = new System.Drawing.Point(374, 9);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(397, 214);
            this.panel2.TabIndex = 15;
            // 
            // txtmsgstrans
            // 
            this.txtmsgstrans.Location = new System.Drawing.Point(19, 10);
            this.txtmsgstrans.Multiline = true;
            this.txtmsgstrans.Name = "txtmsgstrans";
            this.txtmsgstrans.Size = new System.Drawing.Size(356, 48);
            this.txtmsgstrans.TabIndex = 16;
            this.txtmsgstrans.Text = "02 49 43 31 00 3B 00 30 30 34 38 34 34 31 30 20 07 10 30 00 44 48 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 09 9F 26 9F 27 95 9F 36 9F 41 03 EF";
            // 
            // btnmsgstrans
            // 
            this.btnmsgstrans.Location = new System.Drawing.Point(119, 64);
            this.btnmsgstrans.Name = "btnmsgstrans";
            this.btnmsgstrans.Size = new System.Drawing.Size(192, 23);
            this.btnmsgstrans.TabIndex = 17;
            this.btnmsgstrans.Text = "Enviar msgs transaccion";
            this.btnmsgstrans.UseVisualStyleBackColor = true;
            this.btnmsgstrans.Click += new System.EventHandler(this.btnmsgstrans_Click);
            // 
            // txtRespmsgstras
            // 
            this.txtRespmsgstras.Location = new System.Drawing.Point(19, 98);
            this.txtRespmsgstras.Multiline = true;
            this.txtRespmsgstras.Name = "txtRespmsgstras";
            this.txtRespmsgstras.Size = new System.Drawing.Size(356, 37);
            this.txtRespmsgstras.TabIndex = 18;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.panel3.Controls.Add(this.txtmsgstrans);
            this.panel3.Controls.Add(this.btnmsgstrans);
            this.panel3.Controls.Add(this.txtRespmsgstras);
            this.panel3.Location = new System.Drawing.Point(781, 358);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(397, 157);
            this.panel3.TabIndex = 19;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.panel4.Controls.Add(this.txtTransaccion);
            this.panel4.Controls.Add(this.txtRespuesta3);
            this.panel4.Controls.Add(this.btnTransaccion);
            this.panel4.Location = new System.Drawing.Point(374, 229);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(393, 169);
            this.panel4.TabIndex = 20;
            // 
            // txttlv
            // 
            this.txttlv.Location = new System.Drawing.Point(4, 20);
            this.txttlv.Multiline = true;
            this.txttlv.Name = "txttlv";
            this.txttlv.Size = new System.Drawing.Size(381, 48);
            this.txttlv.TabIndex = 15;
            this.txttlv.Text = "02 47 45 54 00 0D 00 0B 95 9F 26 9F 27 9F 10 9F 41 9F 53 03 5A";
            // 
            // txtresptlv
            // 
            this.txtresptlv.Location = new System.Drawing.Point(4, 109);
            this.txtresptlv.Multiline = true;
            this.txtresptlv.Name = "txtresptlv";
            this.txtresptlv.Size = new System.Drawing.Size(381, 37);
            this.txtresptlv.TabIndex = 17;
            // 
            // btntlv
            // 
            this.btntlv.Location = new System.Drawing.Point(89, 80);
            this.btntlv.Name = "btntlv";
            this.btntlv.Size = new System.Drawing.Size(192, 23);
            this.btntlv.TabIndex = 16;
            this.btntlv.Text = "solicitar TLV tarjeta";
            this.btntlv.UseVisualStyleBackColor = true;
            this.btntlv.Click += new System.EventHandler(this.btntlv_Click);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.panel5.Controls.Add(this.txttlv);
            this.panel5.Controls.Add(this.txtresptlv);
            this.panel5.Controls.Add(this.btntlv);
            this.panel5.Location = new System.Drawing.Point(781, 9);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(400, 165);
            this.panel5.TabIndex = 21;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.panel6.Controls.Add(this.txtDSP);
            this.panel6.Controls.Add(this.txtrespDSP);
            this.panel6.Controls.Add(this.btnDSP);
            this.panel6.Location = new System.Drawing.Point(781, 180);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(393, 169);
            this.panel6.TabIndex = 21;
            // 
            // txtDSP
            // 
            this.txtDSP.Location = new System.Drawing.Point(4, 7);
            this.txtDSP.Multiline = true;
            this.txtDSP.Name = "txtDSP";
            this.txtDSP.Size = new System.Drawing.Size(381, 48);
            this.txtDSP.TabIndex = 12;
            this.txtDSP.Text = "02 44 53 50 00 20 49 4E 47 45 4E 49 43 4F 20 20 20 49 33 30 37 30 44 45 4D 4F 20 20 20 45 4D 56 20 20 46 55 4C 4C 03 69";
            // 
            // txtrespDSP
            // 
            this.txtrespDSP.Location = new System.Drawing.Point(6, 103);
            this.txtrespDSP.Multiline = true;
            this.txtrespDSP.Name = "txtrespDSP";
            this.txtrespDSP.Size = new System.Drawing.Size(381, 37);
            this.txtrespDSP.TabIndex = 14;
            // 
            // btnDSP
            // 
            this.btnDSP.Location = new System.Drawing.Point(94, 71);
            this.btnDSP.Name = "btnDSP";
            this.btnDSP.Size = new System.Drawing.Size(192, 23);
            this.btnDSP.TabIndex = 13;
            this.btnDSP.Text = "Enviar Mensaje Dispaly";
            this.btnDSP.UseVisualStyleBackColor = true;
            this.btnDSP.Click += new System.EventHandler(this.btnDSP_Click);
            // 
            // txtLRC
            // 
            this.txtLRC.Location = new System.Drawing.Point(7, 438);
            this.txtLRC.Multiline = true;
            this.txtLRC.Name = "txtLRC";
            this.txtLRC.Size = new System.Drawing.Size(361, 108);
            this.txtLRC.TabIndex = 15;
            // 
            // btnLRC
            // 
            this.btnLRC.Location = new System.Drawing.Point(7, 552);
            this.btnLRC.Name = "btnLRC";
            this.btnLRC.Size = new System.Drawing.Size(103, 23);
            this.btnLRC.TabIndex = 15;
            this.btnLRC.Text = "Calcular LRC";
            this.btnLRC.UseVisualStyleBackColor = true;
            this.btnLRC.Click += new System.EventHandler(this.btnLRC_Click);
            // 
            // txtResultadoLRC
            // 
            this.txtResultadoLRC.Location = new System.Drawing.Point(8, 581);
            this.txtResultadoLRC.Multiline = true;
            this.txtResultadoLRC.Name = "txtResultadoLRC";
            this.txtResultadoLRC.Size = new System.Drawing.Size(64, 24);
            this.txtResultadoLRC.TabIndex = 15;
            // 
            // txtLongitud
            // 
            this.txtLongitud.Location = new System.Drawing.Point(1189, 11);
            this.txtLongitud.Multiline = true;
            this.txtLongitud.Name = "txtLongitud";
            this.txtLongitud.Size = new System.Drawing.Size(339, 145);
            this.txtLongitud.TabIndex = 22;
            // 
            // btnlongitud
            // 
            this.btnlongitud.Location = new System.Drawing.Point(1244, 162);
            this.btnlongitud.Name = "btnlongitud";
            this.btnlongitud.Size = new System.Drawing.Size(215, 23);
            this.btnlongitud.TabIndex = 23;
            this.btnlongitud.Text = "calcular Longitud";
            this.btnlongitud.UseVisualStyleBackColor = true;
            this.btnlongitud.Click += new System.EventHandler(this.btnlongitud_Click);
            // 
            // txtrespuestaLogitud
            // 
            this.txtrespuestaLogitud.Location = new System.Drawing.Point(1189, 199);
            this.txtrespuestaLogitud.Multiline = true;
            this.txtrespuestaLogitud.Name = "txtrespuestaLogitud";
            this.txtrespuestaLogitud.Size = new System.Drawing.Size(347, 24);
            this.txtrespuestaLogitud.TabIndex = 24;
            // 
            // btnDLLactivar
            // 
            this.btnDLLactivar.Location = new System.Drawing.Point(6, 32);
            this.btnDLLactivar.Name = "btnDLLactivar";
            this.btnDLLactivar.Size = new System.Drawing.Size(110, 23);
            this.btnDLLactivar.TabIndex = 25;
            this.btnDLLactivar.Text = "Activar PinPad";
            this.btnDLLactivar.UseVisualStyleBackColor = true;
            this.btnDLLactivar.Click += new System.EventHandler(this.btnDLLactivar_Click);
            // 
            // txtDLLpuerto
            // 
            this.txtDLLpuerto.Location = new System.Drawing.Point(74, 71);
            this.txtDLLpuerto.Name = "txtDLLpuerto";
            this.txtDLLpuerto.Size = new System.Drawing.Size(51, 20);
            this.txtDLLpuerto.TabIndex = 27;
            this.txtDLLpuerto.Text = "COM2";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 74);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 13);
            this.label7.TabIndex = 26;
            this.label7.Text = "Puerto:";
            // 
            // txtDLLmonto
            // 
            this.txtDLLmonto.Location = new System.Drawing.Point(74, 96);
            this.txtDLLmonto.Name = "txtDLLmonto";
            this.txtDLLmonto.Size = new System.Drawing.Size(51, 20);
            this.txtDLLmonto.TabIndex = 29;
            this.txtDLLmonto.Text = "10.90";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 99);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(40, 13);
            this.label8.TabIndex = 28;
            this.label8.Text = "Monto:";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.Info;
            this.groupBox1.Controls.Add(this.btnDLLRemover);
            this.groupBox1.Controls.Add(this.btnDLLmensaje);
            this.groupBox1.Controls.Add(this.btnDLLBanda);
            this.groupBox1.Controls.Add(this.txtDLLRespuesta);
            this.groupBox1.Controls.Add(this.btnDLLChip);
            this.groupBox1.Controls.Add(this.btnDLLCalcularMonto);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txtDLLmonto);
            this.groupBox1.Controls.Add(this.btnDLLactivar);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.txtDLLpuerto);
            this.groupBox1.Location = new System.Drawing.Point(374, 404);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(342, 290);
            this.groupBox1.TabIndex = 30;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "DLL Ingenico3070";
            // 
            // btnDLLRemover
            // 
            this.btnDLLRemover.Location = new System.Drawing.Point(131, 35);
            this.btnDLLRemover.Name = "btnDLLRemover";
            this.btnDLLRemover.Size = new System.Drawing.Size(110, 23);
            this.btnDLLRemover.TabIndex = 34;
            this.btnDLLRemover.Text = "Remover Tarjeta";
            this.btnDLLRemover.UseVisualStyleBackColor = true;
            this.btnDLLRemover.Click += new System.EventHandler(this.btnDLLRemover_Click);
            // 
            // btnDLLmensaje
            // 
            this.btnDLLmensaje.Location = new System.Drawing.Point(131, 64);
            this.btnDLLmensaje.Name = "btnDLLmensaje";
            this.btnDLLmensaje.Size = new System.Drawing.Size(110, 23);
            this.btnDLLmensaje.TabIndex = 33;
            this.btnDLLmensaje.Text = "Enviar Mensaje";
            this.btnDLLmensaje.UseVisualStyleBackColor = true;
            this.btnDLLmensaje.Click += new System.EventHandler(this.btnDLLmensaje_Click);
            // 
            // btnDLLBanda
            // 
            this.btnDLLBanda.Location = new System.Drawing.Point(11, 124);
            this.btnDLLBanda.Name = "btnDLLBanda";
            this.btnDLLBanda.Size = new System.Drawing.Size(110, 23);
            this.btnDLLBanda.TabIndex = 32;
            this.btnDLLBanda.Text = "Lectura de Banda";
            this.btnDLLBanda.UseVisualStyleBackColor = true;
            this.btnDLLBanda.Click += new System.EventHandler(this.btnDLLBanda_Click);
            // 
            // txtDLLRespuesta
            // 
            this.txtDLLRespuesta.Location = new System.Drawing.Point(6, 154);
            this.txtDLLRespuesta.Multiline = true;
            this.txtDLLRespuesta.Name = "txtDLLRespuesta";
            this.txtDLLRespuesta.Size = new System.Drawing.Size(330, 124);
            this.txtDLLRespuesta.TabIndex = 31;
            // 
            // btnDLLChip
            // 
            this.btnDLLChip.Location = new System.Drawing.Point(131, 124);
            this.btnDLLChip.Name = "btnDLLChip";
            this.btnDLLChip.Size = new System.Drawing.Size(110, 23);
            this.btnDLLChip.TabIndex = 31;
            this.btnDLLChip.Text = "Lectura de CHIP";
            this.btnDLLChip.UseVisualStyleBackColor = true;
            this.btnDLLChip.Click += new System.EventHandler(this.btnDLLChip_Click);
            // 
            // btnDLLCalcularMonto
            // 
            this.btnDLLCalcularMonto.Location = new System.Drawing.Point(131, 93);
            this.btnDLLCalcularMonto.Name = "btnDLLCalcularMonto";
            this.btnDLLCalcularMonto.Size = new System.Drawing.Size(110, 23);
            this.btnDLLCalcularMonto.TabIndex = 30;
            this.btnDLLCalcularMonto.Text = "Calcular Monto";
            this.btnDLLCalcularMonto.UseVisualStyleBackColor = true;
            this.btnDLLCalcularMonto.Click += new System.EventHandler(this.btnDLLCalcularMonto_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1284, 697);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.txtrespuestaLogitud);
            this.Controls.Add(this.btnlongitud);
            this.Controls.Add(this.txtLongitud);
            this.Controls.Add(this.txtResultadoLRC);
            this.Controls.Add(this.btnLRC);
            this.Controls.Add(this.txtLRC);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.txtRespuesta2);
            this.Controls.Add(this.txtchip);
            this.Controls.Add(this.txtPort);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Name = "Form1";
            this.Text = "Ingenico";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtPort;
        private System.Windows.Forms.TextBox txtBaud;
        private System.Windows.Forms.TextBox txtDataBits;
        private System.Windows.Forms.TextBox txtConfiguracion;
        private System.Windows.Forms.Button btnConfiguración;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtRespuesta1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtchip;
        private System.Windows.Forms.Button btnChip;
        private System.Windows.Forms.TextBox txtRespuesta2;
        private System.Windows.Forms.TextBox txtTransaccion;
        private System.Windows.Forms.Button btnTransaccion;
        private System.Windows.Forms.TextBox txtRespuesta3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox txtConfEquipo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtRespEquipo;
        private System.Windows.Forms.Button btnConfEquipo;
        private System.Windows.Forms.TextBox txtmsgstrans;
        private System.Windows.Forms.Button btnmsgstrans;
        private System.Windows.Forms.TextBox txtRespmsgstras;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TextBox txttlv;
        private System.Windows.Forms.TextBox txtresptlv;
        private System.Windows.Forms.Button btntlv;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.TextBox txtDSP;
        private System.Windows.Forms.TextBox txtrespDSP;
        private System.Windows.Forms.Button btnDSP;
        private System.Windows.Forms.TextBox txtLRC;
        private System.Windows.Forms.Button btnLRC;
        private System.Windows.Forms.TextBox txtResultadoLRC;
        private System.Windows.Forms.TextBox txtLongitud;
        private System.Windows.Forms.Button btnlongitud;
        private System.Windows.Forms.TextBox txtrespuestaLogitud;
        private System.Windows.Forms.Button btnDLLactivar;
        private System.Windows.Forms.TextBox txtDLLpuerto;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtDLLmonto;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnDLLChip;
        private System.Windows.Forms.Button btnDLLCalcularMonto;
        private System.Windows.Forms.TextBox txtDLLRespuesta;
        private System.Windows.Forms.Button btnDLLBanda;
        private System.Windows.Forms.Button btnDLLmensaje;
        private System.Windows.Forms.Button btnDLLRemover;
    }
}
