/*
 * Checks the main window's selection workflow. Material and production type decide the list of
 * detail forms, and applying a weight fills the blank list and sets the status. Controls are
 * located by name anywhere in the control tree. findBlanks sets material, production type, form
 * and weight in that order before clicking Apply. The assembly attribute turns off parallel runs,
 * since BuildTests swaps the process-wide Console.Out.
 */
using System.Linq;
using System.Windows.Forms;
using AlbeTix;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class MainFormTests
    {
        private static MainForm open(string fileName)
        {
            MainForm form = new MainForm(fileName);
            form.Show();
            // DoEvents lets the messages queued by Show be processed before the test touches the
            // controls.
            Application.DoEvents();
            return form;
        }

        internal static T find<T>(Form form, string name) where T : Control
        {
            // The search includes nested containers. Single throws if the name is missing or
            // repeated, so a renamed control fails the test at once.
            return (T)form.Controls.Find(name, true).Single();
        }

        private static string[] findBlanks(MainForm form, int material, int productionType, int detailForm, string weight)
        {
            // The arguments are 1-based numbers, turned here into 0-based indices. A detailForm of
            // 0 or less leaves the form box untouched, for combinations that offer no forms.
            find<ComboBox>(form, "comboBoxMaterial").SelectedIndex = material - 1;
            find<ComboBox>(form, "comboBoxProductionType").SelectedIndex = productionType - 1;
            if (detailForm > 0) find<ComboBox>(form, "comboBoxDetailForm").SelectedIndex = detailForm - 1;
            find<TextBox>(form, "textBoxWeight").Text = weight;
            find<Button>(form, "buttonApply").PerformClick();
            // Items are cast to string, so the list box must hold plain strings.
            return find<ListBox>(form, "listBoxBlanks").Items.Cast<string>().ToArray();
        }

        [Fact]
        public void startFillsTheFileBox()
        {
            using (MainForm form = open("blank.m3d"))
            {
                Assert.True(form.Visible);
                Assert.Equal("blank.m3d", find<TextBox>(form, "textBoxFile").Text);
            }
        }

        [Fact]
        public void formsFollowMaterialAndProductionType()
        {
            using (MainForm form = open(""))
            {
                ComboBox forms = find<ComboBox>(form, "comboBoxDetailForm");
                find<ComboBox>(form, "comboBoxMaterial").SelectedIndex = 1;
                find<ComboBox>(form, "comboBoxProductionType").SelectedIndex = 2;
                // Material index 1 with production type index 2 offers fourteen forms, named Форма
                // 1 to Форма 14.
                Assert.Equal(Enumerable.Range(1, 14).Select(i => "Форма " + i), forms.Items.Cast<object>().Select(forms.GetItemText));
                find<ComboBox>(form, "comboBoxMaterial").SelectedIndex = 0;
                find<ComboBox>(form, "comboBoxProductionType").SelectedIndex = 0;
                // Setting both boxes back to index 0 empties the form list, so the list follows
                // each change.
                Assert.Empty(forms.Items);
                // Even with no forms offered, Apply lists one blank for weight 5.
                Assert.Equal(new[] { "Заготовка 1" }, findBlanks(form, 1, 1, 0, "5"));
            }
        }

        [Fact]
        public void blanksAreListedForTheWeight()
        {
            using (MainForm form = open(""))
            {
                Assert.Equal(Enumerable.Range(1, 6).Select(i => "Заготовка " + i), findBlanks(form, 2, 3, 5, "5"));
                Assert.Equal("Заготовки подобраны", find<Label>(form, "labelStatus").Text);
                // Weight 0 lists no blank and changes the status.
                Assert.Empty(findBlanks(form, 2, 3, 5, "0"));
                Assert.Equal("Нет подходящих заготовок", find<Label>(form, "labelStatus").Text);
            }
        }

        [Fact]
        public void weightThatIsNotANumberShowsTheMistake()
        {
            using (MainForm form = open(""))
            {
                findBlanks(form, 2, 3, 5, "5");
                // A valid search runs first, so the empty list shows that a bad weight also clears
                // the earlier results.
                Assert.Empty(findBlanks(form, 2, 3, 5, "abc"));
                Assert.Equal("Масса должна быть числом", find<Label>(form, "labelStatus").Text);
            }
        }
    }
}
