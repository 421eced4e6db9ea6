// Stand-in for KOMPAS-3D, the CAD system that AlbeTix drives through its automation API (Kompas6API5.cs).
// KOMPAS-3D is not rebuilt here: this plain stand-in records what the program gives it (entities and their
// parameters, sketch lines, sheet lines and dimensions), refuses what KOMPAS could not build, writes the part
// as a text listing on SaveAs, and prints what each open document holds on close() and Quit(). After Quit(),
// as when its user closes it, its calls throw the COMException of a COM server that is gone.
// Members that the program does not call throw NotSupportedException.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Kompas6API5;

namespace KompasStandIn
{
    public interface Listed
    {
        string listing();
    }

    public class KompasApplication : KompasObject
    {
        internal readonly List<Listed> openDocuments = new List<Listed>();
        private bool visible, quit;

        // Once KOMPAS has quit (or its user has closed it), its calls fail as those of a COM server that is gone
        private KompasApplication running()
        {
            if (this.quit) throw new COMException("The RPC server is unavailable", unchecked((int)0x800706BA));
            return this;
        }

        public bool Visible { get { return this.running().visible; } set { this.running().visible = value; } }

        public object Document3D() { return new Document3D(this.running()); }

        public object Document2D() { return new Document2D(this.running(), false); }

        public object GetParamStruct(short structType)
        {
            this.running();
            if (structType == 35) return new DocumentParam();
            if (structType == 45) return new LDimParam();
            throw new NotSupportedException("GetParamStruct(" + structType + ")");
        }

        public void Quit()
        {
            this.running().quit = true;
            foreach (Listed document in this.openDocuments) Console.Write(document.listing());
            this.openDocuments.Clear();
        }

        /// <summary>
        /// Returns true whenever the application is running; no controller API is activated here.
        /// </summary>
        public bool ActivateControllerAPI() { return this.running() != null; }

        internal static string format(params double[] values)
        {
            return string.Join(" ", values.Select(v => v.ToString(CultureInfo.InvariantCulture)));
        }
    }

    public class Document3D : ksDocument3D, Listed
    {
        private readonly KompasApplication application;
        private Part part;
        private bool isPart;
        private string fileName = "";

        public Document3D(KompasApplication application) { this.application = application; }

        public bool Create(bool Visible, bool typeDoc)
        {
            this.part = new Part();
            this.isPart = typeDoc;
            this.application.openDocuments.Add(this);
            return true;
        }

        public object GetPart(int type)
        {
            if (type != -1) throw new NotSupportedException("GetPart(" + type + ")");
            return this.part;
        }

        public bool SaveAs(string fileName)
        {
            if (this.part == null) return false;
            this.fileName = fileName;
            try
            {
                // Writes the text listing to the file, whereas KOMPAS saves a model document.
                File.WriteAllText(fileName, this.listing());
                return true;
            }
            catch (IOException)
            {
                return false;
            }
        }

        public bool close()
        {
            if (!this.application.openDocuments.Remove(this)) return false;
            Console.Write(this.listing());
            return true;
        }

        public string listing()
        {
            return (this.isPart ? "part " : "assembly ") + this.fileName + Environment.NewLine + this.part.listing();
        }

        public bool SetPartFromFile(string fileName, object part, bool externalFile) { throw new NotSupportedException(); }
    }

    public class Part : ksPart
    {
        private readonly List<Entity> entities = new List<Entity>();

        public object GetDefaultEntity(short objType)
        {
            string[] planes = { "XOY", "XOZ", "YOZ" };
            if (objType < 1 || objType > 3) throw new NotSupportedException("GetDefaultEntity(" + objType + ")");
            return new Plane(planes[objType - 1]);
        }

        public object NewEntity(short objType)
        {
            if (objType == 5) return new Entity(this, new SketchDefinition());
            if (objType == 27) return new Entity(this, new BaseRotatedDefinition());
            throw new NotSupportedException("NewEntity(" + objType + ")");
        }

        internal int add(Entity entity)
        {
            this.entities.Add(entity);
            return this.entities.Count;
        }

        internal string listing()
        {
            return string.Concat(this.entities.Select(e => "  entity " + e.number + ": " + e.definition.describe()));
        }

        public bool SetPlacement(object placement) { throw new NotSupportedException(); }
        public object GetPlacement() { throw new NotSupportedException(); }
        public bool UpdatePlacement() { throw new NotSupportedException(); }
        public object BodyCollection() { throw new NotSupportedException(); }
    }

    public class Plane : ksEntity
    {
        internal readonly string name;

        public Plane(string name) { this.name = name; }

        public object GetDefinition() { throw new NotSupportedException(); }
        public bool Create() { throw new NotSupportedException(); }
    }

    public class Entity : ksEntity
    {
        private readonly Part part;
        internal readonly EntityDefinition definition;
        internal int number;

        public Entity(Part part, EntityDefinition definition)
        {
            this.part = part;
            this.definition = definition;
        }

        public object GetDefinition() { return this.definition; }

        public bool Create()
        {
            if (this.number > 0 || !this.definition.canCreate()) return false;
            this.number = this.part.add(this);
            return true;
        }
    }

    public abstract class EntityDefinition
    {
        internal abstract bool canCreate();
        internal abstract string describe();
    }

    public class SketchDefinition : EntityDefinition, ksSketchDefinition
    {
        private Plane plane;
        internal readonly Document2D editor = new Document2D(null, true);

        public bool SetPlane(object plane)
        {
            this.plane = plane as Plane;
            return this.plane != null;
        }

        public object BeginEdit() { return this.editor; }

        public bool EndEdit() { return true; }

        internal override bool canCreate() { return this.plane != null; }

        internal override string describe()
        {
            return "sketch on plane " + this.plane.name + Environment.NewLine + this.editor.listLines();
        }
    }

    public class BaseRotatedDefinition : EntityDefinition, ksBaseRotatedDefinition
    {
        private readonly RotatedParam rotatedParam = new RotatedParam();
        private Entity sketch;
        private bool side1;
        private double angle = 180;
        private bool thin;

        public bool SetSketch(object sketch)
        {
            this.sketch = sketch as Entity;
            return this.sketch != null && this.sketch.definition is SketchDefinition;
        }

        public bool SetSideParam(bool side1, double angle)
        {
            this.side1 = side1;
            this.angle = angle;
            return true;
        }

        public bool SetThinParam(bool thin, short thinType, double normalThickness, double reverseThickness)
        {
            // Only the thin flag is kept here; thinType and both thicknesses are ignored, whereas
            // KOMPAS uses them for a thin-walled rotation.
            this.thin = thin;
            return true;
        }

        public object RotatedParam() { return this.rotatedParam; }

        internal override bool canCreate()
        {
            SketchDefinition sketchDefinition = this.sketch == null ? null : this.sketch.definition as SketchDefinition;
            return sketchDefinition != null && this.sketch.number > 0 && sketchDefinition.editor.hasAxis();
        }

        internal override string describe()
        {
            return "base rotation of entity " + this.sketch.number + ", side1 " + this.side1 + ", angle " + KompasApplication.format(this.angle)
                + ", thin " + this.thin + ", direction " + this.rotatedParam.direction + ", toroidShape " + this.rotatedParam.toroidShape + Environment.NewLine;
        }
    }

    public class RotatedParam : ksRotatedParam
    {
        public bool toroidShape { get; set; }
        public int direction { get; set; }
    }

    public class Document2D : ksDocument2D, Listed
    {
        private readonly KompasApplication application;
        private readonly List<string> lines = new List<string>();
        private bool open;
        private short type;

        public Document2D(KompasApplication application, bool open)
        {
            this.application = application;
            this.open = open;
        }

        public int ksLineSeg(double x1, double y1, double x2, double y2, int style)
        {
            return this.add("line " + KompasApplication.format(x1, y1, x2, y2) + " style " + style);
        }

        public int ksLinDimension(object linPar)
        {
            LDimParam dimension = linPar as LDimParam;
            if (dimension == null) return 0;
            LDimSourceParam s = dimension.source;
            return this.add("dimension " + KompasApplication.format(s.x1, s.y1, s.x2, s.y2) + " offset " + KompasApplication.format(s.dx, s.dy) + " basePoint " + s.basePoint);
        }

        public bool ksCreateDocument(object par)
        {
            DocumentParam documentParam = par as DocumentParam;
            if (this.open || documentParam == null) return false;
            this.type = documentParam.type;
            this.open = true;
            this.application.openDocuments.Add(this);
            return true;
        }

        private int add(string line)
        {
            if (!this.open) return 0;
            this.lines.Add(line);
            return this.lines.Count;
        }

        internal bool hasAxis() { return this.lines.Any(l => l.EndsWith(" style 3")); }

        internal string listLines() { return string.Concat(this.lines.Select(l => "    " + l + Environment.NewLine)); }

        public string listing() { return "sheet, type " + this.type + Environment.NewLine + this.listLines(); }
    }

    public class DocumentParam : ksDocumentParam
    {
        public short type { get; set; }

        public bool Init()
        {
            this.type = 0;
            return true;
        }
    }

    public class LDimParam : ksLDimParam
    {
        internal readonly LDimSourceParam source = new LDimSourceParam();
        private readonly DimensionPart drawing = new DimensionPart();
        private readonly DimensionPart text = new DimensionPart();

        public object GetTPar() { return this.text; }
        public object GetDPar() { return this.drawing; }
        public object GetSPar() { return this.source; }
    }

    // The drawing and text parts of a dimension: the program only sets them to their defaults.
    public class DimensionPart
    {
        /// <summary>
        /// Does nothing here and always succeeds, whereas KOMPAS fills the structure with default
        /// values.
        /// </summary>
        public bool Init() { return true; }
    }

    public class LDimSourceParam
    {
        public double x1 { get; set; }
        public double y1 { get; set; }
        public double x2 { get; set; }
        public double y2 { get; set; }
        public double dx { get; set; }
        public double dy { get; set; }
        public int basePoint { get; set; }
    }
}
