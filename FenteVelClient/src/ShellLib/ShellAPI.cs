/*
 * Declares COM interfaces for the shell's memory allocator and for shell folders, so managed code
 * can call them directly. Every member uses PreserveSig, so return values arrive unchanged and
 * callers must check HRESULT ints themselves. Item ID lists and returned interfaces cross the
 * boundary as raw IntPtr values.
 */
using System;
using System.Runtime.InteropServices;

namespace ShellLib {
  

  /// <summary>
  /// Members return raw pointers and sizes exactly as the native allocator gives them.
  /// </summary>
  [ComImport, Guid("00000002-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IMalloc {
    [PreserveSig]
    IntPtr  Alloc(uint cb);
    [PreserveSig]
    IntPtr  Realloc(IntPtr pv, uint cb); 
    [PreserveSig]
    void    Free(IntPtr pv);
    [PreserveSig]
    uint    GetSize(IntPtr pv);
    [PreserveSig]
    short   DidAlloc(IntPtr pv);
    [PreserveSig]
    void    HeapMinimize();
  }
    
  /// <summary>
  /// Folder item ID lists are passed as raw pointers, so callers manage their lifetime.
  /// </summary>
  [ComImport, Guid("000214E6-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  public interface IShellFolder {
    /// <summary>
    /// pchEaten and pdwAttributes are ref, so values the caller passes in are sent and then
    /// overwritten with the native results.
    /// </summary>
    [PreserveSig]
    int ParseDisplayName(    
    IntPtr hwnd,               
    IntPtr pbc,                
    [MarshalAs(UnmanagedType.LPWStr)] string pszDisplayName,          
    ref uint pchEaten,         
    out IntPtr ppidl,          
    ref uint pdwAttributes);   

    [PreserveSig]
    int EnumObjects( 
    IntPtr hwnd,               
    int grfFlags,              
    out IntPtr ppenumIDList); 

    /// <summary>
    /// Guid is marshalled as a pointer to the interface id, as the native signature takes it.
    /// </summary>
    [PreserveSig]
    int BindToObject(       
    IntPtr pidl,          
    IntPtr pbc,           
    [MarshalAs(UnmanagedType.LPStruct)] Guid riid,  
    out IntPtr ppv);    

    [PreserveSig]
    int BindToStorage(      
    IntPtr pidl,          
    IntPtr pbc,           
    [MarshalAs(UnmanagedType.LPStruct)] Guid riid,  
    out IntPtr ppv);    

    [PreserveSig]
    int CompareIDs(      
    int lParam,                
    IntPtr pidl1,              
    IntPtr pidl2);             
     [PreserveSig]
     int CreateViewObject(  
     IntPtr hwndOwner,          
      [MarshalAs(UnmanagedType.LPStruct)] Guid riid,  
      out IntPtr ppv);        

     /// <summary>
     /// SizeParamIndex=0 makes cidl the element count of apidl, so cidl must match the array
     /// length.
     /// </summary>
     [PreserveSig]
     int GetAttributesOf(  
     uint cidl,                 
     [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=0)] IntPtr[] apidl,               
     ref uint rgfInOut);        

     [PreserveSig]
     int GetUIObjectOf(       
     IntPtr hwndOwner,          
     uint cidl,                 
     IntPtr[] apidl,            
      [MarshalAs(UnmanagedType.LPStruct)] Guid riid,  
     ref uint rgfReserved,      
     out IntPtr ppv);        

     /// <summary>
     /// The name arrives in a STRRET struct and still has to be converted into a string.
     /// </summary>
     [PreserveSig]
     int GetDisplayNameOf(       
     IntPtr pidl,               
     uint uFlags, // can be SHGNO
     out ShellApi.STRRET pName);  

     /// <summary>
     /// The new item ID list comes back as a raw pointer in ppidlOut.
     /// </summary>
     [PreserveSig]
     int SetNameOf(      
    IntPtr hwnd,               
    IntPtr pidl,               
    [MarshalAs(UnmanagedType.LPWStr)] string pszName ,          
    uint uFlags,               
    out IntPtr ppidlOut);      
  }
}
