/*
 * Plain Blank implementation that keeps the title and integer id passed to its constructor.
 */
namespace BlankDeterminer
{
    public class ConcreteBlank : Blank
    {
        public string title { get; set; }
        public int id { get; set; }
        public ConcreteBlank(string title, int id)
        {
            this.title = title;
            this.id = id;
        }
    }
}
