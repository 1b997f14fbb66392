namespace JalleTec.Views
{
    partial class TSEAnmeldung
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TSEAnmeldung));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox35 = new System.Windows.Forms.GroupBox();
            this.companyKindOfComboBox = new System.Windows.Forms.ComboBox();
            this.groupBox33 = new System.Windows.Forms.GroupBox();
            this.companyNumberTextBox = new System.Windows.Forms.TextBox();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.companyAddTextBox = new System.Windows.Forms.TextBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.companyTownTextBox = new System.Windows.Forms.TextBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.companyPLZTextBox = new System.Windows.Forms.TextBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.companyStreetTextBox = new System.Windows.Forms.TextBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.taxIDTextBox = new System.Windows.Forms.TextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.taxNoTextBox = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.companyNameTextBox = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox34 = new System.Windows.Forms.GroupBox();
            this.locationNumberTextBox = new System.Windows.Forms.TextBox();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.loacationEndDatePicker = new System.Windows.Forms.DateTimePicker();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.locationRemarksTextBox = new System.Windows.Forms.TextBox();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.locationInfoTextBox = new System.Windows.Forms.TextBox();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.locationTownTextBox = new System.Windows.Forms.TextBox();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.locationPLZTextBox = new System.Windows.Forms.TextBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.locationStreetTextBox = new System.Windows.Forms.TextBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.locationNameTextBox = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.tillRemarkTextBox = new System.Windows.Forms.TextBox();
            this.groupBox32 = new System.Windows.Forms.GroupBox();
            this.tseSerialTextBox = new System.Windows.Forms.TextBox();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.tseEndDatePicker = new System.Windows.Forms.DateTimePicker();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.tseStartDatePicker = new System.Windows.Forms.DateTimePicker();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.tseDesignComboBox = new System.Windows.Forms.ComboBox();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.tseCertificateTextBox = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.tillStartDatePicker = new System.Windows.Forms.DateTimePicker();
            this.groupBox36 = new System.Windows.Forms.GroupBox();
            this.tillKindOfComboBox = new System.Windows.Forms.ComboBox();
            this.groupBox29 = new System.Windows.Forms.GroupBox();
            this.tillManufacturTextBox = new System.Windows.Forms.TextBox();
            this.groupBox30 = new System.Windows.Forms.GroupBox();
            this.tillEndDatePicker = new System.Windows.Forms.DateTimePicker();
            this.groupBox31 = new System.Windows.Forms.GroupBox();
            this.tillBuyDatePicker = new System.Windows.Forms.DateTimePicker();
            this.groupBox28 = new System.Windows.Forms.GroupBox();
            this.tillSerialTextBox = new System.Windows.Forms.TextBox();
            this.groupBox27 = new System.Windows.Forms.GroupBox();
            this.tillVersionTextBox = new System.Windows.Forms.TextBox();
            this.groupBox26 = new System.Windows.Forms.GroupBox();
            this.tillAppTextBox = new System.Windows.Forms.TextBox();
            this.groupBox25 = new System.Windows.Forms.GroupBox();
            this.tillModellTextBox = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox35.SuspendLayout();
            this.groupBox33.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox34.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox32.SuspendLayout();
            this.groupBox24.SuspendLayout();
            this.groupBox23.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox36.SuspendLayout();
            this.groupBox29.SuspendLayout();
            this.groupBox30.SuspendLayout();
            this.groupBox31.SuspendLayout();
            this.groupBox28.SuspendLayout();
            this.groupBox27.SuspendLayout();
            this.groupBox26.SuspendLayout();
            this.groupBox25.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox1.Controls.Add(this.groupBox35);
            this.groupBox1.Controls.Add(this.groupBox33);
            this.groupBox1.Controls.Add(this.groupBox14);
            this.groupBox1.Controls.Add(this.groupBox10);
            this.groupBox1.Controls.Add(this.groupBox9);
            this.groupBox1.Controls.Add(this.groupBox8);
            this.groupBox1.Controls.Add(this.groupBox7);
            this.groupBox1.Controls.Add(this.groupBox6);
            this.groupBox1.Controls.Add(this.groupBox5);
            this.groupBox1.Location = new System.Drawing.Point(12, 11);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(402, 313);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "BetriebsInfo";
            // 
            // groupBox35
            // 
            this.groupBox35.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox35.Controls.Add(this.companyKindOfComboBox);
            this.groupBox35.Location = new System.Drawing.Point(271, 20);
            this.groupBox35.Name = "groupBox35";
            this.groupBox35.Size = new System.Drawing.Size(107, 42);
            this.groupBox35.TabIndex = 9;
            this.groupBox35.TabStop = false;
            this.groupBox35.Text = "Rechtsform";
            // 
            // companyKindOfComboBox
            // 
            this.companyKindOfComboBox.BackColor = System.Drawing.SystemColors.Window;
            this.companyKindOfComboBox.DropDownWidth = 450;
            this.companyKindOfComboBox.FormattingEnabled = true;
            this.companyKindOfComboBox.Items.AddRange(new object[] {
            "Keine Angabe",
            "AG",
            "AG & Co.KG",
            "AG & Co.OHG",
            "Andere Erwerbs- und Wirtschaftsgenossenschaft",
            "Atypische stille Gesellschaft",
            "Ausländische Körperschaft",
            "Ausländische Personengesellschaft",
            "Bergrechliche Gesellschaft",
            "EU AG",
            "Europäische wirtschaftliche Interessenvereinigung",
            "Gebietskörperschaft",
            "GbR",
            "GmbH",
            "GmbH & Co. KG",
            "GmbH & Co. OHG",
            "Kolonialgesellschaft",
            "KG",
            "KGaA",
            "Kreditgenossenschaft, die Kredite ausschlieslich an ihre Mitglieder gewährt",
            "Landwirtschftl. Nutzungs- und Verwaltungsgenossenschaft",
            "Nichtrechtsfähiger Verein, Anstalt, Stiftung oder andere Zwecksvermögen",
            "Offene Handelsgesellschaft",
            "Öffentliche oder unter Staatsaufsicht stehende Sparkasse",
            "Öffentl.-rechtl. Religionsgesellschaft",
            "Öffentl.-rechtl. Versorgungs-,Verkehrs- oder Hafenbetrieb",
            "Person mit Beteiligung an gewerbl. Personengesellschaften",
            "Realgemeinde",
            "SCE Europäische Genossenschaft",
            "Sonstige ausländische Rechtsform",
            "Eingetragene Genossenschaft (eG)",
            "Sonstige juristische Person des privaten Rechts",
            "Sonstige juristische Person des öffentlichen Rechts",
            "Sontisge Kapitalgesellschaft",
            "Sonstige Personengesellschaft (z.B. Grundstücksgemeinschaft o.Ä.)",
            "Sontiger Betrieb gewerblicher Artvon jur. Personendes öffentlichen Rechts",
            "Staatsbank",
            "Unternehmergesellschaft (haftungsbeschränkt)",
            "Gemeinnützige Gesellschaft mit beschränkter Haftung (gGmbH)",
            "Zentralkasse, Kredite ausschließlich an Mitglieder & auf genossenschaftl. Aufgabe beschränkt",
            "Stiftung & Co. KG "});
            this.companyKindOfComboBox.Location = new System.Drawing.Point(7, 15);
            this.companyKindOfComboBox.Name = "companyKindOfComboBox";
            this.companyKindOfComboBox.Size = new System.Drawing.Size(90, 21);
            this.companyKindOfComboBox.TabIndex = 0;
            // 
            // groupBox33
            // 
            this.groupBox33.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox33.Controls.Add(this.companyNumberTextBox);
            this.groupBox33.Location = new System.Drawing.Point(307, 164);
            this.groupBox33.Name = "groupBox33";
            this.groupBox33.Size = new System.Drawing.Size(71, 42);
            this.groupBox33.TabIndex = 8;
            this.groupBox33.TabStop = false;
            this.groupBox33.Text = "Nummer";
            // 
            // companyNumberTextBox
            // 
            this.companyNumberTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.companyNumberTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.companyNumberTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.companyNumberTextBox.Location = new System.Drawing.Point(7, 16);
            this.companyNumberTextBox.Name = "companyNumberTextBox";
            this.companyNumberTextBox.Size = new System.Drawing.Size(55, 17);
            this.companyNumberTextBox.TabIndex = 0;
            // 
            // groupBox14
            // 
            this.groupBox14.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox14.Controls.Add(this.companyAddTextBox);
            this.groupBox14.Location = new System.Drawing.Point(19, 212);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(359, 42);
            this.groupBox14.TabIndex = 7;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Adresszusatz";
            // 
            // companyAddTextBox
            // 
            this.companyAddTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.companyAddTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.companyAddTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.companyAddTextBox.Location = new System.Drawing.Point(7, 16);
            this.companyAddTextBox.Name = "companyAddTextBox";
            this.companyAddTextBox.Size = new System.Drawing.Size(343, 17);
            this.companyAddTextBox.TabIndex = 0;
            // 
            // groupBox10
            // 
            this.groupBox10.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox10.Controls.Add(this.companyTownTextBox);
            this.groupBox10.Location = new System.Drawing.Point(96, 260);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(282, 42);
            this.groupBox10.TabIndex = 5;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Ort";
            // 
            // companyTownTextBox
            // 
            this.companyTownTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.companyTownTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.companyTownTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.companyTownTextBox.Location = new System.Drawing.Point(7, 16);
            this.companyTownTextBox.Name = "companyTownTextBox";
            this.companyTownTextBox.Size = new System.Drawing.Size(269, 17);
            this.companyTownTextBox.TabIndex = 0;
            // 
            // groupBox9
            // 
            this.groupBox9.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox9.Controls.Add(this.companyPLZTextBox);
            this.groupBox9.Location = new System.Drawing.Point(19, 260);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(71, 42);
            this.groupBox9.TabIndex = 4;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "PLZ";
            // 
            // companyPLZTextBox
            // 
            this.companyPLZTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.companyPLZTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.companyPLZTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.companyPLZTextBox.Location = new System.Drawing.Point(7, 16);
            this.companyPLZTextBox.Name = "companyPLZTextBox";
            this.companyPLZTextBox.Size = new System.Drawing.Size(55, 17);
            this.companyPLZTextBox.TabIndex = 0;
            // 
            // groupBox8
            // 
            this.groupBox8.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox8.Controls.Add(this.companyStreetTextBox);
            this.groupBox8.Location = new System.Drawing.Point(19, 164);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(282, 42);
            this.groupBox8.TabIndex = 3;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Anschrift";
            // 
            // companyStreetTextBox
            // 
            this.companyStreetTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.companyStreetTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.companyStreetTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.companyStreetTextBox.Location = new System.Drawing.Point(7, 16);
            this.companyStreetTextBox.Name = "companyStreetTextBox";
            this.companyStreetTextBox.Size = new System.Drawing.Size(154, 17);
            this.companyStreetTextBox.TabIndex = 0;
            // 
            // groupBox7
            // 
            this.groupBox7.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox7.Controls.Add(this.taxIDTextBox);
            this.groupBox7.Location = new System.Drawing.Point(19, 116);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(359, 42);
            this.groupBox7.TabIndex = 2;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Umsatzsteuer-Identifikationsnummer";
            // 
            // taxIDTextBox
            // 
            this.taxIDTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.taxIDTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.taxIDTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.taxIDTextBox.Location = new System.Drawing.Point(7, 16);
            this.taxIDTextBox.Name = "taxIDTextBox";
            this.taxIDTextBox.Size = new System.Drawing.Size(346, 17);
            this.taxIDTextBox.TabIndex = 0;
            // 
            // groupBox6
            // 
            this.groupBox6.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox6.Controls.Add(this.taxNoTextBox);
            this.groupBox6.Location = new System.Drawing.Point(19, 68);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(359, 42);
            this.groupBox6.TabIndex = 1;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Steuernummer";
            // 
            // taxNoTextBox
            // 
            this.taxNoTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.taxNoTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.taxNoTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.taxNoTextBox.Location = new System.Drawing.Point(7, 16);
            this.taxNoTextBox.Name = "taxNoTextBox";
            this.taxNoTextBox.Size = new System.Drawing.Size(346, 17);
            this.taxNoTextBox.TabIndex = 0;
            // 
            // groupBox5
            // 
            this.groupBox5.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox5.Controls.Add(this.companyNameTextBox);
            this.groupBox5.Location = new System.Drawing.Point(19, 20);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(246, 42);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Firmenname";
            // 
            // companyNameTextBox
            // 
            this.companyNameTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.companyNameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.companyNameTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.companyNameTextBox.Location = new System.Drawing.Point(7, 16);
            this.companyNameTextBox.Name = "companyNameTextBox";
            this.companyNameTextBox.Size = new System.Drawing.Size(233, 17);
            this.companyNameTextBox.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox2.Controls.Add(this.groupBox34);
            this.groupBox2.Controls.Add(this.groupBox20);
            this.groupBox2.Controls.Add(this.groupBox19);
            this.groupBox2.Controls.Add(this.groupBox15);
            this.groupBox2.Controls.Add(this.groupBox17);
            this.groupBox2.Controls.Add(this.groupBox18);
            this.groupBox2.Controls.Add(this.groupBox13);
            this.groupBox2.Controls.Add(this.groupBox12);
            this.groupBox2.Location = new System.Drawing.Point(420, 11);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(402, 313);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Angaben zur Betriebsstätte";
            // 
            // groupBox34
            // 
            this.groupBox34.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox34.Controls.Add(this.locationNumberTextBox);
            this.groupBox34.Location = new System.Drawing.Point(307, 68);
            this.groupBox34.Name = "groupBox34";
            this.groupBox34.Size = new System.Drawing.Size(71, 42);
            this.groupBox34.TabIndex = 14;
            this.groupBox34.TabStop = false;
            this.groupBox34.Text = "Nummer";
            // 
            // locationNumberTextBox
            // 
            this.locationNumberTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.locationNumberTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.locationNumberTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.locationNumberTextBox.Location = new System.Drawing.Point(7, 16);
            this.locationNumberTextBox.Name = "locationNumberTextBox";
            this.locationNumberTextBox.Size = new System.Drawing.Size(55, 17);
            this.locationNumberTextBox.TabIndex = 0;
            // 
            // groupBox20
            // 
            this.groupBox20.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox20.Controls.Add(this.loacationEndDatePicker);
            this.groupBox20.Location = new System.Drawing.Point(19, 260);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(359, 42);
            this.groupBox20.TabIndex = 13;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "Nur bei Außerbetriebnahme ausfüllen";
            // 
            // loacationEndDatePicker
            // 
            this.loacationEndDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.loacationEndDatePicker.Location = new System.Drawing.Point(7, 16);
            this.loacationEndDatePicker.Name = "loacationEndDatePicker";
            this.loacationEndDatePicker.Size = new System.Drawing.Size(98, 20);
            this.loacationEndDatePicker.TabIndex = 2;
            // 
            // groupBox19
            // 
            this.groupBox19.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox19.Controls.Add(this.locationRemarksTextBox);
            this.groupBox19.Location = new System.Drawing.Point(19, 212);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(359, 42);
            this.groupBox19.TabIndex = 12;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "Bemerkung";
            // 
            // locationRemarksTextBox
            // 
            this.locationRemarksTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.locationRemarksTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.locationRemarksTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.locationRemarksTextBox.Location = new System.Drawing.Point(7, 16);
            this.locationRemarksTextBox.Name = "locationRemarksTextBox";
            this.locationRemarksTextBox.Size = new System.Drawing.Size(346, 17);
            this.locationRemarksTextBox.TabIndex = 0;
            // 
            // groupBox15
            // 
            this.groupBox15.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox15.Controls.Add(this.locationInfoTextBox);
            this.groupBox15.Location = new System.Drawing.Point(19, 115);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(359, 42);
            this.groupBox15.TabIndex = 11;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "Adresszusatz";
            // 
            // locationInfoTextBox
            // 
            this.locationInfoTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.locationInfoTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.locationInfoTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.locationInfoTextBox.Location = new System.Drawing.Point(7, 16);
            this.locationInfoTextBox.Name = "locationInfoTextBox";
            this.locationInfoTextBox.Size = new System.Drawing.Size(343, 17);
            this.locationInfoTextBox.TabIndex = 0;
            // 
            // groupBox17
            // 
            this.groupBox17.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox17.Controls.Add(this.locationTownTextBox);
            this.groupBox17.Location = new System.Drawing.Point(96, 163);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(282, 42);
            this.groupBox17.TabIndex = 9;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "Ort";
            // 
            // locationTownTextBox
            // 
            this.locationTownTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.locationTownTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.locationTownTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.locationTownTextBox.Location = new System.Drawing.Point(7, 16);
            this.locationTownTextBox.Name = "locationTownTextBox";
            this.locationTownTextBox.Size = new System.Drawing.Size(269, 17);
            this.locationTownTextBox.TabIndex = 0;
            // 
            // groupBox18
            // 
            this.groupBox18.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox18.Controls.Add(this.locationPLZTextBox);
            this.groupBox18.Location = new System.Drawing.Point(19, 163);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(71, 42);
            this.groupBox18.TabIndex = 8;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "PLZ";
            // 
            // locationPLZTextBox
            // 
            this.locationPLZTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.locationPLZTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.locationPLZTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.locationPLZTextBox.Location = new System.Drawing.Point(7, 16);
            this.locationPLZTextBox.Name = "locationPLZTextBox";
            this.locationPLZTextBox.Size = new System.Drawing.Size(55, 17);
            this.locationPLZTextBox.TabIndex = 0;
            // 
            // groupBox13
            // 
            this.groupBox13.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox13.Controls.Add(this.locationStreetTextBox);
            this.groupBox13.Location = new System.Drawing.Point(19, 67);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(282, 42);
            this.groupBox13.TabIndex = 4;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Anschrift";
            // 
            // locationStreetTextBox
            // 
            this.locationStreetTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.locationStreetTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.locationStreetTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.locationStreetTextBox.Location = new System.Drawing.Point(7, 16);
            this.locationStreetTextBox.Name = "locationStreetTextBox";
            this.locationStreetTextBox.Size = new System.Drawing.Size(269, 17);
            this.locationStreetTextBox.TabIndex = 0;
            // 
            // groupBox12
            // 
            this.groupBox12.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox12.Controls.Add(this.locationNameTextBox);
            this.groupBox12.Location = new System.Drawing.Point(19, 19);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(359, 42);
            this.groupBox12.TabIndex = 1;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Bezeichnung der Betriebsstätte";
            // 
            // locationNameTextBox
            // 
            this.locationNameTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.locationNameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.locationNameTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.locationNameTextBox.Location = new System.Drawing.Point(7, 16);
            this.locationNameTextBox.Name = "locationNameTextBox";
            this.locationNameTextBox.Size = new System.Drawing.Size(346, 17);
            this.locationNameTextBox.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox3.Controls.Add(this.groupBox11);
            this.groupBox3.Controls.Add(this.groupBox32);
            this.groupBox3.Controls.Add(this.groupBox24);
            this.groupBox3.Controls.Add(this.groupBox23);
            this.groupBox3.Controls.Add(this.groupBox22);
            this.groupBox3.Controls.Add(this.groupBox21);
            this.groupBox3.Location = new System.Drawing.Point(420, 330);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(402, 314);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Angaben zur technischen Sicherheitseinrichtung (TSE)";
            // 
            // groupBox11
            // 
            this.groupBox11.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox11.Controls.Add(this.tillRemarkTextBox);
            this.groupBox11.Location = new System.Drawing.Point(19, 259);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(359, 42);
            this.groupBox11.TabIndex = 16;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Bemerkung zum eAs";
            // 
            // tillRemarkTextBox
            // 
            this.tillRemarkTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.tillRemarkTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tillRemarkTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tillRemarkTextBox.Location = new System.Drawing.Point(7, 16);
            this.tillRemarkTextBox.Name = "tillRemarkTextBox";
            this.tillRemarkTextBox.Size = new System.Drawing.Size(346, 17);
            this.tillRemarkTextBox.TabIndex = 0;
            // 
            // groupBox32
            // 
            this.groupBox32.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox32.Controls.Add(this.tseSerialTextBox);
            this.groupBox32.Location = new System.Drawing.Point(19, 67);
            this.groupBox32.Name = "groupBox32";
            this.groupBox32.Size = new System.Drawing.Size(359, 81);
            this.groupBox32.TabIndex = 15;
            this.groupBox32.TabStop = false;
            this.groupBox32.Text = "Seriennummer";
            // 
            // tseSerialTextBox
            // 
            this.tseSerialTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.tseSerialTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tseSerialTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tseSerialTextBox.Location = new System.Drawing.Point(6, 19);
            this.tseSerialTextBox.Multiline = true;
            this.tseSerialTextBox.Name = "tseSerialTextBox";
            this.tseSerialTextBox.Size = new System.Drawing.Size(346, 42);
            this.tseSerialTextBox.TabIndex = 0;
            // 
            // groupBox24
            // 
            this.groupBox24.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox24.Controls.Add(this.tseEndDatePicker);
            this.groupBox24.Location = new System.Drawing.Point(197, 211);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(175, 42);
            this.groupBox24.TabIndex = 10;
            this.groupBox24.TabStop = false;
            this.groupBox24.Text = "Ablaufdatum der TSE";
            // 
            // tseEndDatePicker
            // 
            this.tseEndDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.tseEndDatePicker.Location = new System.Drawing.Point(7, 16);
            this.tseEndDatePicker.Name = "tseEndDatePicker";
            this.tseEndDatePicker.Size = new System.Drawing.Size(114, 20);
            this.tseEndDatePicker.TabIndex = 1;
            // 
            // groupBox23
            // 
            this.groupBox23.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox23.Controls.Add(this.tseStartDatePicker);
            this.groupBox23.Location = new System.Drawing.Point(19, 211);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new System.Drawing.Size(161, 42);
            this.groupBox23.TabIndex = 9;
            this.groupBox23.TabStop = false;
            this.groupBox23.Text = "Inbetriebnahme ";
            // 
            // tseStartDatePicker
            // 
            this.tseStartDatePicker.CustomFormat = "";
            this.tseStartDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.tseStartDatePicker.Location = new System.Drawing.Point(7, 16);
            this.tseStartDatePicker.Name = "tseStartDatePicker";
            this.tseStartDatePicker.Size = new System.Drawing.Size(114, 20);
            this.tseStartDatePicker.TabIndex = 1;
            // 
            // groupBox22
            // 
            this.groupBox22.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox22.Controls.Add(this.tseDesignComboBox);
            this.groupBox22.Location = new System.Drawing.Point(19, 163);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(129, 42);
            this.groupBox22.TabIndex = 8;
            this.groupBox22.TabStop = false;
            this.groupBox22.Text = "TSE Bauform";
            // 
            // tseDesignComboBox
            // 
            this.tseDesignComboBox.BackColor = System.Drawing.SystemColors.Window;
            this.tseDesignComboBox.FormattingEnabled = true;
            this.tseDesignComboBox.Items.AddRange(new object[] {
            "Keine Angabe",
            "SD-Karte",
            "USB-Stick",
            "Cloud"});
            this.tseDesignComboBox.Location = new System.Drawing.Point(7, 15);
            this.tseDesignComboBox.Name = "tseDesignComboBox";
            this.tseDesignComboBox.Size = new System.Drawing.Size(114, 21);
            this.tseDesignComboBox.TabIndex = 0;
            // 
            // groupBox21
            // 
            this.groupBox21.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox21.Controls.Add(this.tseCertificateTextBox);
            this.groupBox21.Location = new System.Drawing.Point(19, 19);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(359, 42);
            this.groupBox21.TabIndex = 7;
            this.groupBox21.TabStop = false;
            this.groupBox21.Text = "Zertifizierungs-ID";
            // 
            // tseCertificateTextBox
            // 
            this.tseCertificateTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.tseCertificateTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tseCertificateTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tseCertificateTextBox.Location = new System.Drawing.Point(7, 16);
            this.tseCertificateTextBox.Name = "tseCertificateTextBox";
            this.tseCertificateTextBox.Size = new System.Drawing.Size(346, 17);
            this.tseCertificateTextBox.TabIndex = 0;
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox4.Controls.Add(this.groupBox16);
            this.groupBox4.Controls.Add(this.groupBox36);
            this.groupBox4.Controls.Add(this.groupBox29);
            this.groupBox4.Controls.Add(this.groupBox30);
            this.groupBox4.Controls.Add(this.groupBox31);
            this.groupBox4.Controls.Add(this.groupBox28);
            this.groupBox4.Controls.Add(this.groupBox27);
            this.groupBox4.Controls.Add(this.groupBox26);
            this.groupBox4.Controls.Add(this.groupBox25);
            this.groupBox4.Location = new System.Drawing.Point(12, 330);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(402, 314);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Tag = "";
            this.groupBox4.Text = "Angaben zum elektronischen Aufzeichnungssystem (eAs)";
            // 
            // groupBox16
            // 
            this.groupBox16.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox16.Controls.Add(this.tillStartDatePicker);
            this.groupBox16.Location = new System.Drawing.Point(19, 259);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(147, 42);
            this.groupBox16.TabIndex = 19;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "Inbetriebnahme ";
            // 
            // tillStartDatePicker
            // 
            this.tillStartDatePicker.CustomFormat = "";
            this.tillStartDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.tillStartDatePicker.Location = new System.Drawing.Point(6, 16);
            this.tillStartDatePicker.Name = "tillStartDatePicker";
            this.tillStartDatePicker.Size = new System.Drawing.Size(114, 20);
            this.tillStartDatePicker.TabIndex = 1;
            // 
            // groupBox36
            // 
            this.groupBox36.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox36.Controls.Add(this.tillKindOfComboBox);
            this.groupBox36.Location = new System.Drawing.Point(271, 67);
            this.groupBox36.Name = "groupBox36";
            this.groupBox36.Size = new System.Drawing.Size(107, 42);
            this.groupBox36.TabIndex = 18;
            this.groupBox36.TabStop = false;
            this.groupBox36.Text = "Art/Bauform";
            // 
            // tillKindOfComboBox
            // 
            this.tillKindOfComboBox.BackColor = System.Drawing.SystemColors.Window;
            this.tillKindOfComboBox.DropDownWidth = 450;
            this.tillKindOfComboBox.FormattingEnabled = true;
            this.tillKindOfComboBox.Items.AddRange(new object[] {
            "Keine Angabe",
            "Computergestützte/PC-Kassensystem",
            "Tablett-/App-Kassen-Systeme",
            "Elektronische Registrierkassen",
            "Taxameter",
            "Wegstreckenzähler"});
            this.tillKindOfComboBox.Location = new System.Drawing.Point(7, 15);
            this.tillKindOfComboBox.Name = "tillKindOfComboBox";
            this.tillKindOfComboBox.Size = new System.Drawing.Size(90, 21);
            this.tillKindOfComboBox.TabIndex = 0;
            // 
            // groupBox29
            // 
            this.groupBox29.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox29.Controls.Add(this.tillManufacturTextBox);
            this.groupBox29.Location = new System.Drawing.Point(19, 19);
            this.groupBox29.Name = "groupBox29";
            this.groupBox29.Size = new System.Drawing.Size(359, 42);
            this.groupBox29.TabIndex = 15;
            this.groupBox29.TabStop = false;
            this.groupBox29.Text = "Hersteller";
            // 
            // tillManufacturTextBox
            // 
            this.tillManufacturTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.tillManufacturTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tillManufacturTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tillManufacturTextBox.Location = new System.Drawing.Point(7, 16);
            this.tillManufacturTextBox.Name = "tillManufacturTextBox";
            this.tillManufacturTextBox.Size = new System.Drawing.Size(346, 17);
            this.tillManufacturTextBox.TabIndex = 0;
            // 
            // groupBox30
            // 
            this.groupBox30.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox30.Controls.Add(this.tillEndDatePicker);
            this.groupBox30.Location = new System.Drawing.Point(172, 259);
            this.groupBox30.Name = "groupBox30";
            this.groupBox30.Size = new System.Drawing.Size(206, 42);
            this.groupBox30.TabIndex = 17;
            this.groupBox30.TabStop = false;
            this.groupBox30.Text = "Nur bei Außerbetriebnahme ausfüllen";
            // 
            // tillEndDatePicker
            // 
            this.tillEndDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.tillEndDatePicker.Location = new System.Drawing.Point(7, 16);
            this.tillEndDatePicker.Name = "tillEndDatePicker";
            this.tillEndDatePicker.Size = new System.Drawing.Size(114, 20);
            this.tillEndDatePicker.TabIndex = 1;
            // 
            // groupBox31
            // 
            this.groupBox31.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox31.Controls.Add(this.tillBuyDatePicker);
            this.groupBox31.Location = new System.Drawing.Point(19, 211);
            this.groupBox31.Name = "groupBox31";
            this.groupBox31.Size = new System.Drawing.Size(147, 42);
            this.groupBox31.TabIndex = 16;
            this.groupBox31.TabStop = false;
            this.groupBox31.Text = "Anschaffungsdatum";
            // 
            // tillBuyDatePicker
            // 
            this.tillBuyDatePicker.CustomFormat = "";
            this.tillBuyDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.tillBuyDatePicker.Location = new System.Drawing.Point(7, 16);
            this.tillBuyDatePicker.Name = "tillBuyDatePicker";
            this.tillBuyDatePicker.Size = new System.Drawing.Size(114, 20);
            this.tillBuyDatePicker.TabIndex = 1;
            // 
            // groupBox28
            // 
            this.groupBox28.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox28.Controls.Add(this.tillSerialTextBox);
            this.groupBox28.Location = new System.Drawing.Point(19, 115);
            this.groupBox28.Name = "groupBox28";
            this.groupBox28.Size = new System.Drawing.Size(359, 42);
            this.groupBox28.TabIndex = 14;
            this.groupBox28.TabStop = false;
            this.groupBox28.Text = "Seriennummer";
            // 
            // tillSerialTextBox
            // 
            this.tillSerialTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.tillSerialTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tillSerialTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tillSerialTextBox.Location = new System.Drawing.Point(7, 16);
            this.tillSerialTextBox.Name = "tillSerialTextBox";
            this.tillSerialTextBox.Size = new System.Drawing.Size(346, 17);
            this.tillSerialTextBox.TabIndex = 0;
            // 
            // groupBox27
            // 
            this.groupBox27.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox27.Controls.Add(this.tillVersionTextBox);
            this.groupBox27.Location = new System.Drawing.Point(271, 163);
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.Size = new System.Drawing.Size(107, 42);
            this.groupBox27.TabIndex = 13;
            this.groupBox27.TabStop = false;
            this.groupBox27.Text = "Version";
            // 
            // tillVersionTextBox
            // 
            this.tillVersionTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.tillVersionTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tillVersionTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tillVersionTextBox.Location = new System.Drawing.Point(6, 16);
            this.tillVersionTextBox.Name = "tillVersionTextBox";
            this.tillVersionTextBox.Size = new System.Drawing.Size(85, 17);
            this.tillVersionTextBox.TabIndex = 0;
            // 
            // groupBox26
            // 
            this.groupBox26.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox26.Controls.Add(this.tillAppTextBox);
            this.groupBox26.Location = new System.Drawing.Point(19, 163);
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.Size = new System.Drawing.Size(246, 42);
            this.groupBox26.TabIndex = 12;
            this.groupBox26.TabStop = false;
            this.groupBox26.Text = "Software";
            // 
            // tillAppTextBox
            // 
            this.tillAppTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.tillAppTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tillAppTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tillAppTextBox.Location = new System.Drawing.Point(7, 16);
            this.tillAppTextBox.Name = "tillAppTextBox";
            this.tillAppTextBox.Size = new System.Drawing.Size(239, 17);
            this.tillAppTextBox.TabIndex = 0;
            // 
            // groupBox25
            // 
            this.groupBox25.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox25.Controls.Add(this.tillModellTextBox);
            this.groupBox25.Location = new System.Drawing.Point(19, 67);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.Size = new System.Drawing.Size(246, 42);
            this.groupBox25.TabIndex = 11;
            this.groupBox25.TabStop = false;
            this.groupBox25.Text = "Kassenmodell";
            // 
            // tillModellTextBox
            // 
            this.tillModellTextBox.BackColor = System.Drawing.SystemColors.Control;
            this.tillModellTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tillModellTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tillModellTextBox.Location = new System.Drawing.Point(7, 16);
            this.tillModellTextBox.Name = "tillModellTextBox";
            this.tillModellTextBox.Size = new System.Drawing.Size(171, 17);
            this.tillModellTextBox.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(12, 658);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(810, 55);
            this.button1.TabIndex = 4;
            this.button1.Text = "Speichern und XML-Datei erstellen";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // TSEAnmeldung
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(833, 721);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TSEAnmeldung";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TSEAnmeldung";
            this.Load += new System.EventHandler(this.TSEAnmeldung_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox35.ResumeLayout(false);
            this.groupBox33.ResumeLayout(false);
            this.groupBox33.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox34.ResumeLayout(false);
            this.groupBox34.PerformLayout();
            this.groupBox20.ResumeLayout(false);
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox32.ResumeLayout(false);
            this.groupBox32.PerformLayout();
            this.groupBox24.ResumeLayout(false);
            this.groupBox23.ResumeLayout(false);
            this.groupBox22.ResumeLayout(false);
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox16.ResumeLayout(false);
            this.groupBox36.ResumeLayout(false);
            this.groupBox29.ResumeLayout(false);
            this.groupBox29.PerformLayout();
            this.groupBox30.ResumeLayout(false);
            this.groupBox31.ResumeLayout(false);
            this.groupBox28.ResumeLayout(false);
            this.groupBox28.PerformLayout();
            this.groupBox27.ResumeLayout(false);
            this.groupBox27.PerformLayout();
            this.groupBox26.ResumeLayout(false);
            this.groupBox26.PerformLayout();
            this.groupBox25.ResumeLayout(false);
            this.groupBox25.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox companyNameTextBox;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.TextBox companyTownTextBox;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.TextBox companyPLZTextBox;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.TextBox companyStreetTextBox;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.TextBox taxIDTextBox;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.TextBox taxNoTextBox;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.TextBox companyAddTextBox;
        private System.Windows.Forms.GroupBox groupBox20;
        private System.Windows.Forms.GroupBox groupBox19;
        private System.Windows.Forms.TextBox locationRemarksTextBox;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.TextBox locationInfoTextBox;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.TextBox locationTownTextBox;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.TextBox locationPLZTextBox;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.TextBox locationStreetTextBox;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.TextBox locationNameTextBox;
        private System.Windows.Forms.GroupBox groupBox22;
        private System.Windows.Forms.GroupBox groupBox21;
        private System.Windows.Forms.TextBox tseCertificateTextBox;
        private System.Windows.Forms.GroupBox groupBox24;
        private System.Windows.Forms.DateTimePicker tseEndDatePicker;
        private System.Windows.Forms.GroupBox groupBox23;
        private System.Windows.Forms.DateTimePicker tseStartDatePicker;
        private System.Windows.Forms.ComboBox tseDesignComboBox;
        private System.Windows.Forms.DateTimePicker loacationEndDatePicker;
        private System.Windows.Forms.GroupBox groupBox25;
        private System.Windows.Forms.TextBox tillModellTextBox;
        private System.Windows.Forms.GroupBox groupBox27;
        private System.Windows.Forms.TextBox tillVersionTextBox;
        private System.Windows.Forms.GroupBox groupBox26;
        private System.Windows.Forms.TextBox tillAppTextBox;
        private System.Windows.Forms.GroupBox groupBox30;
        private System.Windows.Forms.DateTimePicker tillEndDatePicker;
        private System.Windows.Forms.GroupBox groupBox31;
        private System.Windows.Forms.DateTimePicker tillBuyDatePicker;
        private System.Windows.Forms.GroupBox groupBox29;
        private System.Windows.Forms.TextBox tillManufacturTextBox;
        private System.Windows.Forms.GroupBox groupBox28;
        private System.Windows.Forms.TextBox tillSerialTextBox;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.GroupBox groupBox32;
        private System.Windows.Forms.TextBox tseSerialTextBox;
        private System.Windows.Forms.GroupBox groupBox33;
        private System.Windows.Forms.TextBox companyNumberTextBox;
        private System.Windows.Forms.GroupBox groupBox34;
        private System.Windows.Forms.TextBox locationNumberTextBox;
        private System.Windows.Forms.GroupBox groupBox35;
        private System.Windows.Forms.ComboBox companyKindOfComboBox;
        private System.Windows.Forms.GroupBox groupBox36;
        private System.Windows.Forms.ComboBox tillKindOfComboBox;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.DateTimePicker tillStartDatePicker;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.TextBox tillRemarkTextBox;
    }
}
