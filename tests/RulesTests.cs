/*
 * Checks the BlankDeterminer rules directly, without the window. blanksFor gives a production type
 * its material, gives a detail form that type, applies each weight in turn and reads
 * availableBlanks. The last test passes two weights and checks that only the later one counts.
 */
using System.Collections.Generic;
using BlankDeterminer;
using Xunit;

namespace Tests
{
    public class RulesTests
    {
        private static List<int> blanksFor(int materialId, int productionTypeId, int formId, params double[] weights)
        {
            ProductionType productionType = new ConcreteProductionType("Тип", productionTypeId);
            productionType.setMaterial(new ConcreteMaterial("Материал", materialId));
            DetailForm detailForm = new ConcreteDetailForm("Форма", formId);
            detailForm.setProductionType(productionType);
            foreach (double weight in weights) detailForm.setWeight(weight);
            return detailForm.availableBlanks;
        }

        [Fact]
        public void castMaterialsOfferAllFormsAndCastBlanks()
        {
            ProductionType productionType = new ConcreteProductionType("Тип", 1);
            productionType.setMaterial(new ConcreteMaterial("Материал", 4));
            // Material 4 with production type 1 offers 14 forms.
            Assert.Equal(14, productionType.availableFormsNum.Count);
            Assert.Equal(new List<int> { 9, 11 }, blanksFor(4, 1, 13, 500));
            // Material 7, type 3 and form 2 at weight 0.1 give blanks 7 to 10.
            Assert.Equal(new List<int> { 7, 8, 9, 10 }, blanksFor(7, 3, 2, 0.1));
        }

        [Fact]
        public void weightClassesLeaveNoGapAndChangeTheBlanks()
        {
            Assert.Equal(new List<int> { 1, 4, 5, 6 }, blanksFor(1, 2, 1, 0.63));
            // Weights 0.63 and 0.64 give the same blanks, while 100.5 drops blank 6.
            Assert.Equal(new List<int> { 1, 4, 5, 6 }, blanksFor(1, 2, 1, 0.64));
            Assert.Equal(new List<int> { 1, 4, 5 }, blanksFor(1, 2, 1, 100.5));
        }

        [Fact]
        public void weightNotAboveZeroKeepsNoEarlierClass()
        {
            // Weight 5 is applied and then 0. The second call leaves the list empty instead of
            // keeping the blanks for weight 5.
            Assert.Empty(blanksFor(1, 2, 1, 5, 0));
        }
    }
}
