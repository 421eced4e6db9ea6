/*
 * Lets the user pick a material and a production type, narrows the detail forms and then the
 * blanks through the BlankDeterminer objects, and builds a cylindrical blank in KOMPAS-3D from D
 * and L. A change in either combo box refills the form list and clears the blank list. The apply
 * button reads the weight and filters the blanks by the chosen form. The build button checks its
 * input, connects to KOMPAS once and reuses that connection, saves the revolved part to a file and
 * draws a dimensioned sheet. Input errors and KOMPAS errors appear through showStatus as an icon
 * and a message.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using BlankDeterminer;
using Kompas6API5;

namespace AlbeTix
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Catalogues are filled once in the constructor; the filters below match them by id
        /// against the numbers the production type and detail form report.
        /// </summary>
        private List<Material> materials = new List<Material>();
        private List<ProductionType> productionTypes = new List<ProductionType>();
        private List<DetailForm> detailForms = new List<DetailForm>();
        private List<Blank> blanks = new List<Blank>();
        /// <summary>
        /// Null until the first build, then reused by later builds and quit when the form closes.
        /// </summary>
        private KompasObject kompas;

        /// <summary>
        /// Setting SelectedIndex on the two combo boxes fires selectionChanged, which
        /// InitializeComponent wires up. The first assignment finds no production type selected yet
        /// and returns early; the second fills the detail-form list before the form is shown.
        /// </summary>
        public MainForm(string fileName)
        {
            InitializeComponent();
            // Generated names and ids: 7 materials, 4 production types, 14 forms and 11 blanks,
            // each id equal to its 1-based position.
            for (int i = 1; i <= 7; i++) { this.materials.Add(new ConcreteMaterial("Материал " + i, i)); }
            for (int i = 1; i <= 4; i++) { this.productionTypes.Add(new ConcreteProductionType("Тип производства " + i, i)); }
            for (int i = 1; i <= 14; i++) { this.detailForms.Add(new ConcreteDetailForm("Форма " + i, i)); }
            for (int i = 1; i <= 11; i++) { this.blanks.Add(new ConcreteBlank("Заготовка " + i, i)); }
            this.comboBoxMaterial.Items.AddRange(this.materials.ToArray());
            this.comboBoxProductionType.Items.AddRange(this.productionTypes.ToArray());
            this.comboBoxMaterial.SelectedIndex = 0;
            this.comboBoxProductionType.SelectedIndex = 0;
            // The caller's file name becomes the default model path; if it is blank, building is
            // refused until the user fills it in.
            this.textBoxFile.Text = fileName;
        }

        // Формы деталей, допустимые для выбранных материала и типа производства
        private void selectionChanged(object sender, EventArgs e)
        {
            ProductionType productionType = (ProductionType)this.comboBoxProductionType.SelectedItem;
            Material material = (Material)this.comboBoxMaterial.SelectedItem;
            // While the constructor sets the boxes one after the other, one of them can still have
            // no selection.
            if (productionType == null || material == null) return;
            productionType.setMaterial(material);
            this.comboBoxDetailForm.Items.Clear();
            this.comboBoxDetailForm.Items.AddRange(this.detailForms.Where(f => productionType.availableFormsNum.Contains(f.id)).ToArray());
            if (this.comboBoxDetailForm.Items.Count > 0) this.comboBoxDetailForm.SelectedIndex = 0;
            // With no allowed forms the box is disabled and left without a selection, and
            // buttonApply_Click then falls back to the first catalogue form.
            this.comboBoxDetailForm.Enabled = this.comboBoxDetailForm.Items.Count > 0;
            // Blanks found for the previous selection no longer apply.
            this.listBoxBlanks.Items.Clear();
        }

        // Заготовки для выбранной формы детали и массы
        private void buttonApply_Click(object sender, EventArgs e)
        {
            // Cleared first, so a rejected weight leaves no stale list behind.
            this.listBoxBlanks.Items.Clear();
            double weight;
            if (!parseNumber(this.textBoxWeight.Text, out weight))
            {
                this.showStatus(Properties.Resources.exclamation_mark_PNG75, "Масса должна быть числом");
                return;
            }
            // Без допустимых форм (материалы 1-3, тип производства 1) форма не влияет на выбор
            DetailForm detailForm = (DetailForm)this.comboBoxDetailForm.SelectedItem ?? this.detailForms[0];
            // The production type and weight are set on the form before availableBlanks is read by
            // the filter.
            detailForm.setProductionType((ProductionType)this.comboBoxProductionType.SelectedItem);
            detailForm.setWeight(weight);
            // Blanks keep catalogue order, and only their titles go into the list box.
            this.listBoxBlanks.Items.AddRange(this.blanks.Where(b => detailForm.availableBlanks.Contains(b.id)).Select(b => b.title).ToArray());
            // A null image clears the status picture.
            if (this.listBoxBlanks.Items.Count == 0) this.showStatus(null, "Нет подходящих заготовок");
            else this.showStatus(Properties.Resources.tick_pngda6_48c3_ab2d_ec5bf513ce98, "Заготовки подобраны");
        }

        // Построение заготовки в КОМПАС-3D: модель в файл и чертёж на новом листе
        private void buttonBuild_Click(object sender, EventArgs e)
        {
            double diameter, length;
            // Both checks run before connecting, so bad input never starts KOMPAS.
            if (string.IsNullOrWhiteSpace(this.textBoxFile.Text))
            {
                this.showStatus(Properties.Resources.exclamation_mark_PNG75, "Укажите файл модели");
                return;
            }
            // The conditions short-circuit, so length is parsed only if diameter parsed. The final
            // test also rejects NaN, because every comparison with NaN is false: "NaN" parses but
            // fails here.
            if (!parseNumber(this.textBoxDiameter.Text, out diameter) || !parseNumber(this.textBoxLength.Text, out length) || !(diameter > 0 && length > 0))
            {
                this.showStatus(Properties.Resources.exclamation_mark_PNG75, "D и L должны быть положительными числами");
                return;
            }
            try
            {
                // GetFullPath resolves a relative name against the current directory and throws on
                // an invalid path; that exception is caught below and reported with the KOMPAS
                // prefix.
                string fileName = Path.GetFullPath(this.textBoxFile.Text.Trim());
                this.connectKompas();
                this.showStatus(Properties.Resources.Gear_3_6s_200px, "Построение...");
                // The part is built first; if any step throws, the drawing is not attempted.
                this.buildPart(diameter, length, fileName);
                this.buildDrawing(diameter, length);
                this.showStatus(Properties.Resources.tick_pngda6_48c3_ab2d_ec5bf513ce98, "Модель сохранена: " + fileName);
            }
            catch (Exception ex)
            {
                this.showStatus(Properties.Resources.exclamation_mark_PNG75, "Ошибка КОМПАС: " + ex.Message);
            }
        }

        private void connectKompas()
        {
            // A live object accepts the Visible setter. A closed server throws COMException, and
            // the field is then reset so a new instance is started.
            if (this.kompas != null)
            {
                // КОМПАС-3D мог быть закрыт пользователем: тогда подключиться заново
                try { this.kompas.Visible = true; return; }
                catch (COMException) { this.kompas = null; }
            }
            this.showStatus(Properties.Resources.Ripple_1_8s_200px, "Запуск КОМПАС-3D...");
            // The setting may hold a .NET type name, which is tried first (Type.GetType gives null
            // when none matches), or a COM ProgID.
            string id = Properties.Settings.Default.KompasProgId;
            Type type = Type.GetType(id) ?? Type.GetTypeFromProgID(id);
            if (type == null) throw new InvalidOperationException("не найден " + id);
            KompasObject kompas = (KompasObject)Activator.CreateInstance(type);
            kompas.Visible = true;
            // check turns a false result into an exception that buttonBuild_Click reports.
            check(kompas.ActivateControllerAPI(), "ActivateControllerAPI");
            // The object is stored only after activation succeeds, so a failed start is retried on
            // the next build.
            this.kompas = kompas;
            this.showStatus(Properties.Resources.kisspng_check_mark_symbol_computer_icons_clip_art_mark_5abc3aba116716_1441542315222852420713, "КОМПАС-3D подключен");
        }

        // Деталь: эскиз на плоскости XOZ (ось и половина профиля L x D/2), вращение на 360 градусов
        private void buildPart(double diameter, double length, string fileName)
        {
            // The sketch holds a style-3 line along X from 0 to L as the axis and a rectangle from
            // (0,0) to (L, D/2). Revolving it 360 degrees about that axis gives a cylinder of
            // diameter D and length L. For example, D=40 and L=100 give rectangle corners (0,0)
            // and (100,20).
            ksDocument3D document = (ksDocument3D)this.kompas.Document3D();
            check(document.Create(false, true), "Create");
            ksPart part = (ksPart)document.GetPart(-1);
            ksEntity sketch = (ksEntity)part.NewEntity(5);
            ksSketchDefinition sketchDefinition = (ksSketchDefinition)sketch.GetDefinition();
            // The plane must be set before sketch.Create, and the sketch must exist before the
            // rotation refers to it.
            check(sketchDefinition.SetPlane(part.GetDefaultEntity(2)), "SetPlane");
            check(sketch.Create(), "эскиз");
            ksDocument2D sketchEdit = (ksDocument2D)sketchDefinition.BeginEdit();
            lineSeg(sketchEdit, 0, 0, length, 0, 3);
            drawRectangle(sketchEdit, 0, 0, length, diameter / 2);
            check(sketchDefinition.EndEdit(), "EndEdit");
            ksEntity rotation = (ksEntity)part.NewEntity(27);
            ksBaseRotatedDefinition rotationDefinition = (ksBaseRotatedDefinition)rotation.GetDefinition();
            // One side at a full 360 degrees, so no second side is needed.
            check(rotationDefinition.SetSideParam(true, 360), "SetSideParam");
            check(rotationDefinition.SetThinParam(false), "SetThinParam");
            ksRotatedParam rotatedParam = (ksRotatedParam)rotationDefinition.RotatedParam();
            rotatedParam.direction = 0;
            rotatedParam.toroidShape = false;
            check(rotationDefinition.SetSketch(sketch), "SetSketch");
            check(rotation.Create(), "вращение");
            // The part is saved and then closed. The drawing below is a separate new document that
            // stays open.
            check(document.SaveAs(fileName), "SaveAs");
            check(document.close(), "close");
        }

        // Чертёж на новом листе: контур L x D, ось и размеры L и D
        private void buildDrawing(double diameter, double length)
        {
            ksDocumentParam documentParam = (ksDocumentParam)this.kompas.GetParamStruct(35);
            check(documentParam.Init(), "Init");
            documentParam.type = 1;
            ksDocument2D sheet = (ksDocument2D)this.kompas.Document2D();
            check(sheet.ksCreateDocument(documentParam), "ksCreateDocument");
            // The contour starts at x=50 and is centred on y=150. For D=40 and L=100 the corners
            // are (50,130) and (150,170), and the axis line overhangs 5 at each end, from 45 to
            // 155.
            double x = 50, y = 150;
            drawRectangle(sheet, x, y - diameter / 2, x + length, y + diameter / 2);
            lineSeg(sheet, x - 5, y, x + length + 5, y, 3);
            // Length dimension along the top edge, offset 10 upward; diameter dimension on the
            // right edge, offset 10 to the right.
            this.dimension(sheet, x, y + diameter / 2, x + length, y + diameter / 2, 0, 10);
            this.dimension(sheet, x + length, y - diameter / 2, x + length, y + diameter / 2, 10, 0);
        }

        private void dimension(ksDocument2D sheet, double x1, double y1, double x2, double y2, double dx, double dy)
        {
            // The drawing and text parts are only initialised; the source part carries the points,
            // offsets and basePoint.
            ksLDimParam dimensionParam = (ksLDimParam)this.kompas.GetParamStruct(45);
            dynamic drawParam = dimensionParam.GetDPar();
            drawParam.Init();
            dynamic textParam = dimensionParam.GetTPar();
            textParam.Init();
            dynamic sourceParam = dimensionParam.GetSPar();
            sourceParam.x1 = x1;
            sourceParam.y1 = y1;
            sourceParam.x2 = x2;
            sourceParam.y2 = y2;
            sourceParam.dx = dx;
            sourceParam.dy = dy;
            sourceParam.basePoint = 1;
            // Both ksLinDimension and ksLineSeg report failure as 0, which check turns into an
            // exception.
            check(sheet.ksLinDimension(dimensionParam) != 0, "ksLinDimension");
        }

        /// <summary>
        /// Draws four style-1 segments in the order bottom, right, top, left, ending back at
        /// (x1,y1); the corners may be given in either order.
        /// </summary>
        private static void drawRectangle(ksDocument2D document, double x1, double y1, double x2, double y2)
        {
            lineSeg(document, x1, y1, x2, y1, 1);
            lineSeg(document, x2, y1, x2, y2, 1);
            lineSeg(document, x2, y2, x1, y2, 1);
            lineSeg(document, x1, y2, x1, y1, 1);
        }

        private static void lineSeg(ksDocument2D document, double x1, double y1, double x2, double y2, int style)
        {
            check(document.ksLineSeg(x1, y1, x2, y2, style) != 0, "ksLineSeg");
        }

        private static void check(bool done, string call)
        {
            // The message names the failed call and reaches the user through buttonBuild_Click.
            if (!done) throw new InvalidOperationException(call + " не выполнено");
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // KOMPAS is quit only if this form connected to it.
            try { if (this.kompas != null) this.kompas.Quit(); }
            catch (COMException) { } // КОМПАС-3D уже закрыт пользователем
        }

        private static bool parseNumber(string text, out double value)
        {
            // Commas become dots, so "1,5" and "1.5" both give 1.5 whatever the system culture.
            // NumberStyles.Float allows no thousands separators, so "1,000" turns into "1.000" and
            // reads as 1.
            return double.TryParse(text.Trim().Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out value);
        }

        private void showStatus(Image image, string message)
        {
            // Refresh repaints at once, so a status set before the long synchronous build, such as
            // "Построение...", is visible while the UI thread is busy.
            this.pictureBoxStatus.Image = image;
            this.labelStatus.Text = message;
            this.pictureBoxStatus.Refresh();
            this.labelStatus.Refresh();
        }
    }
}
