/*
 * Holds a production type's id, title and material. From the material id and its own id, it
 * derives which form numbers the type allows.
 */
using System.Collections.Generic;

namespace BlankDeterminer
{
    public class ConcreteProductionType : ProductionType
    {
        public string title { get; set; }
        public int id { get; set; }
        public List<int> availableFormsNum { get; set; }
        public Material material { get; set; }

        public ConcreteProductionType(string title, int id)
        {
            this.title = title;
            this.id = id;
            this.availableFormsNum = new List<int>();
            this.material = null;
        }
        public void setMaterial(Material material)
        {
            this.material = material;
            // Setting the material at once rebuilds availableFormsNum. A null material throws here
            // when its id is read.
            availableForms(material.id, this.id);
        }
        private void availableForms(int materialId,int id)
        {
            // Material 1–3 with production type 1 allows no forms. Every other pair allows forms 1
            // to 14, and either way any earlier list is replaced.
            if ((materialId == 1 || materialId == 2 || materialId == 3) & id == 1)
            {
                availableFormsNum.Clear();
            } else
            {
                availableFormsNum.Clear();
                for (int i = 1; i <= 14; i++) { availableFormsNum.Add(i); }
            }
        }
    }
}
