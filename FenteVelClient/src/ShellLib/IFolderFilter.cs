/*
 * Declares two COM interfaces for filtering a shell folder's items: a filter that decides for each
 * item whether it is shown and supplies enumeration flags, and a site that takes such a filter.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

////////////////////////////////////////////////////////////////////////////
// ShellAPI interface definition
///////////////////////////////////////////////////////////////////////////////
namespace ShellLib {
    #region Components for IShellFolder::EnumObjects

    [ComImport]
    [Guid("9CC22886-DC8E-11D2-B1D0-00C04F8EEB3E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IFolderFilter
    {
        /// <summary>
        /// PreserveSig returns the native HRESULT as an int, so a failing result reaches the caller
        /// as a value and no exception is raised.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int ShouldShow(
            [MarshalAs(UnmanagedType.Interface)] object psf,
            IntPtr pidlFolder,
            IntPtr pidlItem);

        /// <summary>
        /// The flags come back through pgrfFlags, and the return value carries only the HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetEnumFlags(
            [MarshalAs(UnmanagedType.Interface)] object psf,
            IntPtr pidlFolder,
            IntPtr phwnd,
            out uint pgrfFlags);
    }


    [ComImport]
    [Guid("C0A651F5-B48B-11D2-B5ED-006097C686F6")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IFolderFilterSite
    {
        /// <summary>
        /// punk is marshalled as an interface pointer, so any COM-visible filter object can be
        /// passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int SetFilter(
            [MarshalAs(UnmanagedType.Interface)] object punk);
    }
    #endregion
}
