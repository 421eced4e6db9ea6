using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using BlankDeterminer;

namespace AlbeTix
{
    public partial class MainForm : Form
    {
        private List<Material> materials = new List<Material>();
        private List<ProductionType> productionTypes = new List<ProductionType>();
        private List<DetailForm> detailForms = new List<DetailForm>();
        private List<Blank> blanks = new List<Blank>();

        public MainForm(string fileName)
        {
            InitializeComponent();
            for (int i = 1; i <= 7; i++) { this.materials.Add(new ConcreteMaterial("Материал " + i, i)); }
            for (int i = 1; i <= 4; i++) { this.productionTypes.Add(new ConcreteProductionType("Тип производства " + i, i)); }
            for (int i = 1; i <= 14; i++) { this.detailForms.Add(new ConcreteDetailForm("Форма " + i, i)); }
            for (int i = 1; i <= 11; i++) { this.blanks.Add(new ConcreteBlank("Заготовка " + i, i)); }
            this.comboBoxMaterial.Items.AddRange(this.materials.ToArray());
            this.comboBoxProductionType.Items.AddRange(this.productionTypes.ToArray());
            this.comboBoxMaterial.SelectedIndex = 0;
            this.comboBoxProductionType.SelectedIndex = 0;
            this.textBoxFile.Text = fileName;
        }

        // Формы деталей, допустимые для выбранных материала и типа производства
        private void selectionChanged(object sender, EventArgs e)
        {
            ProductionType productionType = (ProductionType)this.comboBoxProductionType.SelectedItem;
            Material material = (Material)this.comboBoxMaterial.SelectedItem;
            if (productionType == null || material == null) return;
            productionType.setMaterial(material);
            this.comboBoxDetailForm.Items.Clear();
            this.comboBoxDetailForm.Items.AddRange(this.detailForms.Where(f => productionType.availableFormsNum.Contains(f.id)).ToArray());
            if (this.comboBoxDetailForm.Items.Count > 0) this.comboBoxDetailForm.SelectedIndex = 0;
            this.comboBoxDetailForm.Enabled = this.comboBoxDetailForm.Items.Count > 0;
            this.listBoxBlanks.Items.Clear();
        }

        // Заготовки для выбранной формы детали и массы
        private void buttonApply_Click(object sender, EventArgs e)
        {
            this.listBoxBlanks.Items.Clear();
            double weight;
            if (!parseNumber(this.textBoxWeight.Text, out weight))
            {
                this.showStatus(Properties.Resources.exclamation_mark_PNG75, "Масса должна быть числом");
                return;
            }
            // Без допустимых форм (материалы 1-3, тип производства 1) форма не влияет на выбор
            DetailForm detailForm = (DetailForm)this.comboBoxDetailForm.SelectedItem ?? this.detailForms[0];
            detailForm.setProductionType((ProductionType)this.comboBoxProductionType.SelectedItem);
            detailForm.setWeight(weight);
            this.listBoxBlanks.Items.AddRange(this.blanks.Where(b => detailForm.availableBlanks.Contains(b.id)).Select(b => b.title).ToArray());
            if (this.listBoxBlanks.Items.Count == 0) this.showStatus(null, "Нет подходящих заготовок");
            else this.showStatus(Properties.Resources.tick_pngda6_48c3_ab2d_ec5bf513ce98, "Заготовки подобраны");
        }

        private static bool parseNumber(string text, out double value)
        {
            return double.TryParse(text.Trim().Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out value);
        }

        private void showStatus(Image image, string message)
        {
            this.pictureBoxStatus.Image = image;
            this.labelStatus.Text = message;
            this.pictureBoxStatus.Refresh();
            this.labelStatus.Refresh();
        }
    }
}
