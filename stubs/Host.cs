/*
 * Stand-in for the host application's own side of its native libraries: the STUB_ calls of the
 * stand-ins in this folder, through which the tests and the example do what the host does before
 * it hands its objects to add-in code (make a dialog, press an answer or a menu button, create a
 * builder) and read back what the library left in the host.
 */
namespace Stubs
{
    using System;
    using System.Runtime.InteropServices;

    public static class Host
    {
        [DllImport("libnxstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        public static extern int STUB_DIALOG_create([MarshalAs(UnmanagedType.LPUTF8Str)] string definition, out IntPtr dialog);
        [DllImport("libnxstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        public static extern int STUB_DIALOG_get_selection_handle(IntPtr dialog, [MarshalAs(UnmanagedType.LPUTF8Str)] string identifier, out IntPtr handle);
        [DllImport("libnxstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        public static extern int STUB_DIALOG_press(IntPtr dialog, int response);
        [DllImport("libnxstyler", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        public static extern int STUB_DIALOG_registration(IntPtr dialog, out int registered, out int isTopDialog);
        [DllImport("libugui", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        public static extern int STUB_MB_press_button([MarshalAs(UnmanagedType.LPUTF8Str)] string menuBarName, [MarshalAs(UnmanagedType.LPUTF8Str)] string buttonPath, int applicationId, out IntPtr buttonEvent);
        [DllImport("libgeomint", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi)]
        public static extern int STUB_IMAGE_EXPORT_BUILDER_create(out uint tag);
    }
}
