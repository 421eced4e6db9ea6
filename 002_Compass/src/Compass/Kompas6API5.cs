/*
 * Declares COM dispatch interfaces that the program uses to call an automation server, covering an
 * application root, documents, parts, entities, collections and parameter objects. Every interface
 * here is ComImport with InterfaceIsIDispatch, so each call goes through IDispatch::Invoke using
 * the member's DispId, not its name or declaration order. All object-typed returns and parameters
 * are marshaled as IDispatch. A caller moves between interfaces by casting a returned object,
 * which makes the runtime call QueryInterface with the target interface's GUID and throws
 * InvalidCastException if the server object lacks it. State lives in the server objects; the
 * managed side holds only wrappers around them.
 */
using System;
namespace Kompas6API5
{
    /// <summary>
    /// Root dispatch interface. Document3D, Document2D and GetParamStruct return plain IDispatch
    /// objects that the caller casts to the interface it expects.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("E36BC97C-39D6-4402-9C25-C7008A217E02")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface KompasObject
    {
        /// <summary>
        /// The getter and setter share DispId 1, and Invoke tells them apart by its property-get or
        /// property-put flag, so both accessors must carry the same id as the property.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        bool Visible
        {
            // A read makes a property-get call for DispId 1 and converts the returned VARIANT
            // boolean to bool.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispId(1)]
            get;
            // An assignment makes a property-put call for DispId 1 and sends the bool as a VARIANT
            // boolean.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispId(1)]
            set;
        }

        /// <summary>
        /// Takes no arguments and returns an IDispatch pointer wrapped for managed use. A null
        /// pointer from the server arrives as null, and casting null to an interface gives null
        /// rather than an exception, so the failure appears only at the first member call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(2)]
        [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object Document3D();
        /// <summary>
        /// This has the same shape as Document3D but uses DispId 4. Swapping the two ids would
        /// quietly call the other server method, because dispatch ignores the C# names.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(4)]
        [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object Document2D();
        /// <summary>
        /// The short argument goes as a 2-byte integer VARIANT, so only codes from -32768 to 32767
        /// can be passed. The caller casts the returned object to the parameter interface it
        /// expects, and a wrong choice shows up as InvalidCastException at the cast.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(9)]
        [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object GetParamStruct(short structType);
        /// <summary>
        /// Declared void, so unlike the bool-returning members the caller gets no status back from
        /// this call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(82)]
        void Quit();
        /// <summary>
        /// A false return raises no exception, so a caller that depends on the outcome has to test
        /// the value itself.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(86)]
        bool ActivateControllerAPI();
    }
    /// <summary>
    /// Dispatch interface with an integer BooleanType property and a BodyCollection getter. The
    /// getter's result can be cast to ksBodyCollection only if the server object answers
    /// QueryInterface for that interface's GUID.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("44277B89-EEB4-456C-8EF9-2DC48D61EC91")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface ksAggregateDefinition
    {
        /// <summary>
        /// Plain int in both directions, sent as a 4-byte integer VARIANT. Nothing on the managed
        /// side checks its range, so whether a given value is accepted is decided by the server
        /// alone.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        int BooleanType
        {
            // A read is a property-get call for DispId 1.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispId(1)]
            get;
            // An assignment is a property-put call for DispId 1.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispId(1)]
            set;
        }

        /// <summary>
        /// This is DispId 2 on this interface, while ksPart's member of the same name uses DispId
        /// 33. Each id is valid only on its own interface.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(2)]
        [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object BodyCollection();
    }
    /// <summary>
    /// Dispatch interface whose setters each return a bool status and whose RotatedParam getter
    /// returns a further IDispatch object for the caller to cast.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.Guid("2DFACC67-C4A4-11D6-8734-00C0262CDD2C")]
    public interface ksBaseRotatedDefinition
    {
        /// <summary>
        /// The sketch is marshaled as an IDispatch pointer. A wrapper obtained from this server
        /// passes its underlying COM pointer, and null is sent as a null pointer that only the
        /// server can reject.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(3)]
        bool SetSketch([global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [global::System.Runtime.InteropServices.In] object sketch);
        /// <summary>
        /// Both parameters are optional in C#, and the defaults are filled in at the call site.
        /// SetSideParam() compiles to SetSideParam(false, 180.0), and SetSideParam(true) sends an
        /// angle of 180.0.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(6)]
        bool SetSideParam([global::System.Runtime.InteropServices.In] bool side1 = false, [global::System.Runtime.InteropServices.In] double angle = 180.0);
        /// <summary>
        /// Only thin is required. SetThinParam(false) compiles to SetThinParam(false, 0, 1.0, 1.0),
        /// with thinType sent as a 2-byte integer and the two thicknesses sent as doubles.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(8)]
        bool SetThinParam([global::System.Runtime.InteropServices.In] bool thin, [global::System.Runtime.InteropServices.In] short thinType = 0, [global::System.Runtime.InteropServices.In] double normalThickness = 1.0, [global::System.Runtime.InteropServices.In] double reverseThickness = 1.0);
        /// <summary>
        /// Returns an IDispatch object, or null if the server returns a null pointer. The caller
        /// picks the interface through its cast.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(10)]
        [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object RotatedParam();
    }
    /// <summary>
    /// Dispatch interface pairing a First getter with an Add method that takes an IDispatch object
    /// and reports the server's outcome as bool.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("CFC49C01-7653-4845-93FD-13428F5D58EC")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface ksBodyCollection
    {
        /// <summary>
        /// If the server returns a null pointer, the caller gets null rather than an exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(3)]
        [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object First();
        /// <summary>
        /// DispId 10 also appears on ksEntityCollection.Add, ksCircularCopyDefinition.SetAxis and
        /// ksBaseRotatedDefinition.RotatedParam. This causes no clash, because DispIds are resolved
        /// against the object being called, not across interfaces.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(10)]
        bool Add([global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [global::System.Runtime.InteropServices.In] object body);
    }
    /// <summary>
    /// Dispatch interface that combines an operation-array getter, an axis setter and a
    /// four-argument copy-parameter setter.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("0307BB90-C193-11D6-8734-00C0262CDD2C")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface ksCircularCopyDefinition
    {
        /// <summary>
        /// The result is a plain IDispatch object, and the interface it is used through is chosen
        /// entirely by the caller's cast.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(8)]
        [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object GetOperationArray();
        /// <summary>
        /// The axis is marshaled as an IDispatch pointer, and the bool result is the server's
        /// status. A false return does not throw.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(10)]
        bool SetAxis([global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [global::System.Runtime.InteropServices.In] object axis);
        /// <summary>
        /// No argument has a default, so every call supplies all four. For example,
        /// SetCopyParamAlongDir(6, 60.0, false, true) sends a 4-byte integer, a double and two
        /// booleans in exactly that order.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(12)]
        bool SetCopyParamAlongDir([global::System.Runtime.InteropServices.In] int count, [global::System.Runtime.InteropServices.In] double step, [global::System.Runtime.InteropServices.In] bool factor, [global::System.Runtime.InteropServices.In] bool dir);
    }
    /// <summary>
    /// Dispatch interface with two calls that return int results and a document-creation call that
    /// takes a parameter object and returns bool.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("AF4E160D-5C89-4F21-B0F2-D53397BDAF78")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface ksDocument2D
    {
        /// <summary>
        /// Sends the coordinate pair x1, y1, then x2, y2, as doubles, followed by an int style. The
        /// int result comes back unchanged, and its meaning is set by the server.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(2)]
        int ksLineSeg([global::System.Runtime.InteropServices.In] double x1, [global::System.Runtime.InteropServices.In] double y1, [global::System.Runtime.InteropServices.In] double x2, [global::System.Runtime.InteropServices.In] double y2, [global::System.Runtime.InteropServices.In] int style);
        /// <summary>
        /// The parameter object is marshaled as an IDispatch pointer, so any COM object the server
        /// accepts can be passed. The int result is returned unchanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(78)]
        int ksLinDimension([global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [global::System.Runtime.InteropServices.In] object linPar);
        /// <summary>
        /// Takes a parameter object as IDispatch and reports success as bool. A false return raises
        /// no exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(152)]
        bool ksCreateDocument([global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [global::System.Runtime.InteropServices.In] object par);
    }
    /// <summary>
    /// Dispatch interface with a creation call, a part getter, and calls for saving, closing and
    /// loading a part from a file, each returning bool except GetPart.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.Guid("111CEFE1-A0A7-11D6-95CE-00C0262D30E3")]
    public interface ksDocument3D
    {
        /// <summary>
        /// Create() with no arguments compiles to Create(false, true), so an omitted Visible sends
        /// false rather than any default of the server's.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(5)]
        bool Create([global::System.Runtime.InteropServices.In] bool Visible = false, [global::System.Runtime.InteropServices.In] bool typeDoc = true);
        /// <summary>
        /// The int code goes as a 4-byte integer. Casting the returned object to ksPart triggers a
        /// QueryInterface for ksPart's GUID and fails with InvalidCastException if the object does
        /// not support it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(7)]
        [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object GetPart(int type);
        /// <summary>
        /// fileName is marshaled as a BSTR, and a null string becomes a null BSTR. The bool result
        /// reports the server's outcome without throwing on false.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(20)]
        bool SaveAs([global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.In] string fileName);
        /// <summary>
        /// The lower-case name works because dispatch binds by DispId 21, not by the member name.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(21)]
        bool close();
        /// <summary>
        /// externalFile defaults to true, so SetPartFromFile(path, part) sends true as the third
        /// argument. The path goes as a BSTR and part as an IDispatch pointer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(23)]
        bool SetPartFromFile([global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [global::System.Runtime.InteropServices.In] string fileName, [global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [global::System.Runtime.InteropServices.In] object part, [global::System.Runtime.InteropServices.In] bool externalFile = true);
    }
    /// <summary>
    /// Dispatch interface with a short type property and an Init method that returns bool.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("FBCC5B96-996C-11D6-8732-00C0262CDD2C")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface ksDocumentParam
    {
        /// <summary>
        /// The value travels as a 2-byte integer, so it ranges from -32768 to 32767, and both
        /// accessors carry DispId 4.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4)]
        short type
        {
            // A read is a property-get call for DispId 4.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispId(4)]
            get;
            // An assignment is a property-put call for DispId 4.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispId(4)]
            set;
        }

        /// <summary>
        /// Takes no arguments. The bool result reports the server's outcome, and false does not
        /// throw.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(6)]
        bool Init();
    }
    /// <summary>
    /// Dispatch interface with a getter that returns a further IDispatch object and a Create method
    /// that returns bool.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("508A0CCA-9D74-11D6-95CE-00C0262D30E3")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface ksEntity
    {
        /// <summary>
        /// The caller casts the returned object to the definition interface it expects, and a cast
        /// to an interface the object lacks throws InvalidCastException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(5)]
        [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object GetDefinition();
        /// <summary>
        /// Unlike ksDocument3D.Create, this takes no arguments. Sharing the name is harmless
        /// because each binds to its own DispId, 9 here and 5 there.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(9)]
        bool Create();
    }
    /// <summary>
    /// Dispatch interface with a single Add method that takes an IDispatch object.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("B0170141-C02C-11D6-8734-00C0262CDD2C")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface ksEntityCollection
    {
        /// <summary>
        /// The entity is sent as an IDispatch pointer, and the bool status is returned without
        /// throwing on false.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(10)]
        bool Add([global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [global::System.Runtime.InteropServices.In] object entity);
    }
    /// <summary>
    /// Dispatch interface with three getters, under DispIds 1, 3 and 5, each returning a further
    /// IDispatch object.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("7F7D6FD5-97DA-11D6-8732-00C0262CDD2C")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface ksLDimParam
    {
        /// <summary>
        /// Returns an IDispatch object, or null, for the caller to cast.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1)]
        [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object GetTPar();
        /// <summary>
        /// Same shape as GetTPar but under DispId 3.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(3)]
        [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object GetDPar();
        /// <summary>
        /// Same shape as GetTPar but under DispId 5.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(5)]
        [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object GetSPar();
    }
    /// <summary>
    /// Dispatch interface for placement get, set and update calls, two entity lookups by short
    /// code, and a body-collection getter.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.Guid("508A0CCD-9D74-11D6-95CE-00C0262D30E3")]
    public interface ksPart
    {
        /// <summary>
        /// The placement goes as an IDispatch pointer, and the bool result reports the server's
        /// status.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(8)]
        bool SetPlacement([global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [global::System.Runtime.InteropServices.In] object placement);
        /// <summary>
        /// Returns an IDispatch object, or null, which the caller casts.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(9)]
        [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object GetPlacement();
        /// <summary>
        /// Takes no arguments and returns a bool status. A false return raises no exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(14)]
        bool UpdatePlacement();
        /// <summary>
        /// objType is sent as a 2-byte integer. The returned IDispatch object, or null, is cast by
        /// the caller.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(16)]
        [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object GetDefaultEntity(short objType);
        /// <summary>
        /// Same argument and return shape as GetDefaultEntity but under DispId 17 instead of 16.
        /// Mixing the two up calls the other server method and gives no compile-time error.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(17)]
        [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object NewEntity(short objType);
        /// <summary>
        /// Returns a plain IDispatch object that can be cast to ksBodyCollection if the server
        /// object supports that interface.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(33)]
        [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object BodyCollection();
    }
    /// <summary>
    /// Dispatch interface with two read-write properties and no methods.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.Guid("DEEFF02F-C3E2-11D6-8734-00C0262CDD2C")]
    public interface ksRotatedParam
    {
        /// <summary>
        /// A bool property whose accessors both use DispId 3 and are told apart by the property-get
        /// or property-put flag.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        bool toroidShape
        {
            // A read converts the returned VARIANT boolean to bool.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispId(3)]
            get;
            // An assignment sends the value as a VARIANT boolean.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispId(3)]
            set;
        }
        /// <summary>
        /// An int property sent as a 4-byte integer. Its valid values are known only to the server,
        /// since nothing here checks them.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4)]
        int direction
        {
            // A read is a property-get call for DispId 4.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispId(4)]
            get;
            // An assignment is a property-put call for DispId 4.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispId(4)]
            set;
        }
    }
    /// <summary>
    /// Dispatch interface with BeginEdit, which returns an object, and EndEdit and SetPlane, which
    /// return bool status.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.Guid("2DFACC70-C4A4-11D6-8734-00C0262CDD2C")]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface ksSketchDefinition
    {
        /// <summary>
        /// Takes no arguments and returns a bool status without throwing on false.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(2)]
        bool EndEdit();
        /// <summary>
        /// The plane is marshaled as an IDispatch pointer, and null is sent as a null pointer that
        /// only the server can reject.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(3)]
        bool SetPlane([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] [global::System.Runtime.InteropServices.In] object plane);
        /// <summary>
        /// Returns an IDispatch object, or null. Nothing on the managed side ties this call to
        /// EndEdit, so callers keep that order themselves.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(9)]
        [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
        object BeginEdit();
    }
}
