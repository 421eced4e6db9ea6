/*
 * Plain Material implementation holding a title and integer id, which the other classes test by
 * range.
 */
namespace BlankDeterminer
{
    public class ConcreteMaterial : Material
    {
        public string title { get; set; }
        public int id { get; set; }
        public ConcreteMaterial(string title, int id)
        {
            this.title = title;
            this.id = id;
        }
    }
}
