/*
 * Declares three data contracts that chain together: a detail form refers to a production type,
 * which refers to a material, and each link has both a settable property and a setter method.
 */
using System.Collections.Generic;

namespace BlankDeterminer
{
    public interface DetailForm
    {
        string title { get; }
        int    id    { get; }
        ProductionType productionType { get; set; }
        double weight { get; set; }
        List<int> availableBlanks { get; set; }
        /// <summary>
        /// The interface does not tie this method to the productionType property's setter.
        /// </summary>
        void setProductionType(ProductionType productionType);
        void setWeight(double weight);
    }

    public interface ProductionType
    {
        string title { get; }
        int    id    { get; }
        List<int> availableFormsNum { get; set; }
        Material material { get; set; }
        void setMaterial(Material material);
    }

    public interface Material
    {
        string title { get; set; }
        int    id    { get; set; }
    }
}
