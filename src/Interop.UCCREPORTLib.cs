/*
 * Declares COM interop types that let .NET code work with a native component's shape collection,
 * shape range and single shapes. Each IXD interface lists dispatch members by DispId, and the
 * empty interface with the same GUID adds CoClass, so writing new Shapes() or new ShapeRange()
 * creates the matching class. The runtime binds each class's extern methods to the COM object.
 */
namespace UCCREPORTLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None)]
    [Guid("0034518C-04F7-11E1-962F-00FF8A2F9C5B")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ShapeRangeClass : IXDShapeRange, ShapeRange
    {
        /// <summary>
        /// The shape comes back as a COM interface reference; which index values are valid is
        /// decided by the component.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x7cc)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern shape Item(int index);
    }

    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("606F9C7E-04F6-11E1-962F-00FF8A2F9C5B")]
    [ComImport]
    public class ShapesClass : IXDShapes, Shapes
    {
        [DispId(0x7cc), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern shape Item(int index);
        /// <summary>
        /// All four coordinates and ShapeType are passed through unchanged; their meaning and units
        /// are defined on the COM side.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x7cd)]
        public virtual extern shape Add(int ShapeType, int Left, int Top, int Right, int Bottom);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x7cf)]
        public virtual extern void Delete();
        [DispId(0x7d8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SelectAll();
    }

    [Guid("9AA7AB70-5E93-4AFA-BB33-9A824C00070D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface IXDShapes
    {
        /// <summary>
        /// Calls go out by DispId, so these numbers must match ShapesClass and the component's type
        /// library.
        /// </summary>
        [PreserveSig, DispId(0x7cc)]
        shape Item(int index);
        [PreserveSig, DispId(0x7cd)]
        shape Add(int ShapeType, int Left, int Top, int Right, int Bottom);
        [PreserveSig, DispId(0x7cf)]
        void Delete();
        [PreserveSig, DispId(0x7d8)]
        void SelectAll();
    }

    [Guid("9AA7AB70-5E93-4AFA-BB33-9A824C00070D")]
    [CoClass(typeof(ShapesClass))]
    [ComImport]
    public interface Shapes : IXDShapes
    {
    }

    [Guid("CB0D0A76-3D7F-4E69-9D03-538862FAB74D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface IXDShapeRange
    {
        [PreserveSig, DispId(0x7cc)]
        shape Item(int index);
    }

    [Guid("CB0D0A76-3D7F-4E69-9D03-538862FAB74D")]
    [CoClass(typeof(ShapeRangeClass))]
    [ComImport]
    public interface ShapeRange : IXDShapeRange
    {
    }

    /// <summary>
    /// With no members declared, a shape can only be held, passed back or cast to another
    /// interface.
    /// </summary>
    [Guid("32592AF1-2CF3-4436-B547-B5E15585615C")]
    [ComImport]
    public interface shape
    {
    }
}
