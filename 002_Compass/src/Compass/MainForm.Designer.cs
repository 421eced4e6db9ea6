namespace AlbeTix
{
    partial class MainForm
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Метод для поддержки конструктора.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelMaterial = new System.Windows.Forms.Label();
            this.comboBoxMaterial = new System.Windows.Forms.ComboBox();
            this.labelProductionType = new System.Windows.Forms.Label();
            this.comboBoxProductionType = new System.Windows.Forms.ComboBox();
            this.labelDetailForm = new System.Windows.Forms.Label();
            this.comboBoxDetailForm = new System.Windows.Forms.ComboBox();
            this.labelWeight = new System.Windows.Forms.Label();
            this.textBoxWeight = new System.Windows.Forms.TextBox();
            this.buttonApply = new System.Windows.Forms.Button();
            this.labelBlanks = new System.Windows.Forms.Label();
            this.listBoxBlanks = new System.Windows.Forms.ListBox();
            this.labelFile = new System.Windows.Forms.Label();
            this.textBoxFile = new System.Windows.Forms.TextBox();
            this.labelDiameter = new System.Windows.Forms.Label();
            this.textBoxDiameter = new System.Windows.Forms.TextBox();
            this.labelLength = new System.Windows.Forms.Label();
            this.textBoxLength = new System.Windows.Forms.TextBox();
            this.buttonBuild = new System.Windows.Forms.Button();
            this.pictureBoxStatus = new System.Windows.Forms.PictureBox();
            this.labelStatus = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // labelMaterial
            // 
            this.labelMaterial.AutoSize = true;
            this.labelMaterial.Location = new System.Drawing.Point(12, 15);
            this.labelMaterial.Name = "labelMaterial";
            this.labelMaterial.Text = "Материал";
            // 
            // comboBoxMaterial
            // 
            this.comboBoxMaterial.DisplayMember = "title";
            this.comboBoxMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMaterial.Location = new System.Drawing.Point(150, 12);
            this.comboBoxMaterial.Name = "comboBoxMaterial";
            this.comboBoxMaterial.Size = new System.Drawing.Size(220, 21);
            this.comboBoxMaterial.SelectedIndexChanged += new System.EventHandler(this.selectionChanged);
            // 
            // labelProductionType
            // 
            this.labelProductionType.AutoSize = true;
            this.labelProductionType.Location = new System.Drawing.Point(12, 42);
            this.labelProductionType.Name = "labelProductionType";
            this.labelProductionType.Text = "Тип производства";
            // 
            // comboBoxProductionType
            // 
            this.comboBoxProductionType.DisplayMember = "title";
            this.comboBoxProductionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxProductionType.Location = new System.Drawing.Point(150, 39);
            this.comboBoxProductionType.Name = "comboBoxProductionType";
            this.comboBoxProductionType.Size = new System.Drawing.Size(220, 21);
            this.comboBoxProductionType.SelectedIndexChanged += new System.EventHandler(this.selectionChanged);
            // 
            // labelDetailForm
            // 
            this.labelDetailForm.AutoSize = true;
            this.labelDetailForm.Location = new System.Drawing.Point(12, 69);
            this.labelDetailForm.Name = "labelDetailForm";
            this.labelDetailForm.Text = "Форма детали";
            // 
            // comboBoxDetailForm
            // 
            this.comboBoxDetailForm.DisplayMember = "title";
            this.comboBoxDetailForm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDetailForm.Location = new System.Drawing.Point(150, 66);
            this.comboBoxDetailForm.Name = "comboBoxDetailForm";
            this.comboBoxDetailForm.Size = new System.Drawing.Size(220, 21);
            // 
            // labelWeight
            // 
            this.labelWeight.AutoSize = true;
            this.labelWeight.Location = new System.Drawing.Point(12, 96);
            this.labelWeight.Name = "labelWeight";
            this.labelWeight.Text = "Масса детали, кг";
            // 
            // textBoxWeight
            // 
            this.textBoxWeight.Location = new System.Drawing.Point(150, 93);
            this.textBoxWeight.Name = "textBoxWeight";
            this.textBoxWeight.Size = new System.Drawing.Size(180, 20);
            // 
            // buttonApply
            // 
            this.buttonApply.BackgroundImage = global::AlbeTix.Properties.Resources.apply_512;
            this.buttonApply.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonApply.Location = new System.Drawing.Point(340, 89);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(30, 28);
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // labelBlanks
            // 
            this.labelBlanks.AutoSize = true;
            this.labelBlanks.Location = new System.Drawing.Point(12, 125);
            this.labelBlanks.Name = "labelBlanks";
            this.labelBlanks.Text = "Заготовки";
            // 
            // listBoxBlanks
            // 
            this.listBoxBlanks.Location = new System.Drawing.Point(12, 145);
            this.listBoxBlanks.Name = "listBoxBlanks";
            this.listBoxBlanks.Size = new System.Drawing.Size(358, 121);
            // 
            // labelFile
            // 
            this.labelFile.AutoSize = true;
            this.labelFile.Location = new System.Drawing.Point(12, 283);
            this.labelFile.Name = "labelFile";
            this.labelFile.Text = "Файл модели";
            // 
            // textBoxFile
            // 
            this.textBoxFile.Location = new System.Drawing.Point(150, 280);
            this.textBoxFile.Name = "textBoxFile";
            this.textBoxFile.Size = new System.Drawing.Size(220, 20);
            // 
            // labelDiameter
            // 
            this.labelDiameter.AutoSize = true;
            this.labelDiameter.Location = new System.Drawing.Point(12, 310);
            this.labelDiameter.Name = "labelDiameter";
            this.labelDiameter.Text = "Диаметр D, мм";
            // 
            // textBoxDiameter
            // 
            this.textBoxDiameter.Location = new System.Drawing.Point(150, 307);
            this.textBoxDiameter.Name = "textBoxDiameter";
            this.textBoxDiameter.Size = new System.Drawing.Size(220, 20);
            // 
            // labelLength
            // 
            this.labelLength.AutoSize = true;
            this.labelLength.Location = new System.Drawing.Point(12, 337);
            this.labelLength.Name = "labelLength";
            this.labelLength.Text = "Длина L, мм";
            // 
            // textBoxLength
            // 
            this.textBoxLength.Location = new System.Drawing.Point(150, 334);
            this.textBoxLength.Name = "textBoxLength";
            this.textBoxLength.Size = new System.Drawing.Size(220, 20);
            // 
            // buttonBuild
            // 
            this.buttonBuild.Location = new System.Drawing.Point(150, 362);
            this.buttonBuild.Name = "buttonBuild";
            this.buttonBuild.Size = new System.Drawing.Size(120, 26);
            this.buttonBuild.Text = "Построить";
            this.buttonBuild.Click += new System.EventHandler(this.buttonBuild_Click);
            // 
            // pictureBoxStatus
            // 
            this.pictureBoxStatus.Location = new System.Drawing.Point(390, 12);
            this.pictureBoxStatus.Name = "pictureBoxStatus";
            this.pictureBoxStatus.Size = new System.Drawing.Size(100, 100);
            this.pictureBoxStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // labelStatus
            // 
            this.labelStatus.Location = new System.Drawing.Point(390, 120);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(180, 150);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 400);
            this.Controls.Add(this.labelMaterial);
            this.Controls.Add(this.comboBoxMaterial);
            this.Controls.Add(this.labelProductionType);
            this.Controls.Add(this.comboBoxProductionType);
            this.Controls.Add(this.labelDetailForm);
            this.Controls.Add(this.comboBoxDetailForm);
            this.Controls.Add(this.labelWeight);
            this.Controls.Add(this.textBoxWeight);
            this.Controls.Add(this.buttonApply);
            this.Controls.Add(this.labelBlanks);
            this.Controls.Add(this.listBoxBlanks);
            this.Controls.Add(this.labelFile);
            this.Controls.Add(this.textBoxFile);
            this.Controls.Add(this.labelDiameter);
            this.Controls.Add(this.textBoxDiameter);
            this.Controls.Add(this.labelLength);
            this.Controls.Add(this.textBoxLength);
            this.Controls.Add(this.buttonBuild);
            this.Controls.Add(this.pictureBoxStatus);
            this.Controls.Add(this.labelStatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.Text = "AlbeTix: выбор заготовки";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStatus)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelMaterial;
        private System.Windows.Forms.ComboBox comboBoxMaterial;
        private System.Windows.Forms.Label labelProductionType;
        private System.Windows.Forms.ComboBox comboBoxProductionType;
        private System.Windows.Forms.Label labelDetailForm;
        private System.Windows.Forms.ComboBox comboBoxDetailForm;
        private System.Windows.Forms.Label labelWeight;
        private System.Windows.Forms.TextBox textBoxWeight;
        private System.Windows.Forms.Button buttonApply;
        private System.Windows.Forms.Label labelBlanks;
        private System.Windows.Forms.ListBox listBoxBlanks;
        private System.Windows.Forms.Label labelFile;
        private System.Windows.Forms.TextBox textBoxFile;
        private System.Windows.Forms.Label labelDiameter;
        private System.Windows.Forms.TextBox textBoxDiameter;
        private System.Windows.Forms.Label labelLength;
        private System.Windows.Forms.TextBox textBoxLength;
        private System.Windows.Forms.Button buttonBuild;
        private System.Windows.Forms.PictureBox pictureBoxStatus;
        private System.Windows.Forms.Label labelStatus;
    }
}
