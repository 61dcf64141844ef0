/*
 * Wraps a native menu button event, reached through the handle kept by TransientObject, so add-in
 * code can ask which button was pressed, the names of the menus above it, the menu bar name and an
 * application id. Every query takes the same path: StartCall, one native call on base.Handle, a
 * nonzero status thrown as an NXException, and the native out-value converted into a managed type.
 * FreeResource releases the native event through its dispose entry point.
 */
namespace NXOpen.MenuBar
{
    using NXOpen;
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    public class MenuButtonEvent : TransientObject
    {
        [DllImport("libugui", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_MB_BUTTON_EVENT_dispose"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_MB_BUTTON_EVENT_dispose(IntPtr buttonEvent);
        [DllImport("libugui", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_MB_BUTTON_EVENT_get_active_button"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_MB_BUTTON_EVENT_get_active_button(IntPtr buttonEvent, out IntPtr button);
        [DllImport("libugui", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_MB_BUTTON_EVENT_get_application_id"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_MB_BUTTON_EVENT_get_application_id(IntPtr buttonEvent, out int applicationId);
        [DllImport("libugui", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_MB_BUTTON_EVENT_get_menu_ancestors"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_MB_BUTTON_EVENT_get_menu_ancestors(IntPtr buttonEvent, out int numAncestors, out IntPtr ancestors);
        [DllImport("libugui", CallingConvention=CallingConvention.Cdecl, CharSet=CharSet.Ansi, EntryPoint="XJA_MB_BUTTON_EVENT_get_menu_bar_name"), SuppressUnmanagedCodeSecurity]
        private static extern int JA_MB_BUTTON_EVENT_get_menu_bar_name(IntPtr buttonEvent, out IntPtr name);

        protected internal MenuButtonEvent(IntPtr ptr) : base(ptr)
        {
        }

        internal void initialize()
        {
            base.initialize();
        }

        /// <summary>
        /// Releases the native event object; a nonzero status from the dispose call is thrown as an
        /// NXException rather than ignored.
        /// </summary>
        protected override void FreeResource()
        {
            Utilities.JAM.StartCall();
            int result = JA_MB_BUTTON_EVENT_dispose(base.Handle);
            if (result != 0)
            {
                throw NXException.Create(result);
            }
        }

        /// <summary>
        /// The native call reports a count and a pointer, and both go to ToStringArrayFromLocale,
        /// which builds a managed string array of that many locale-encoded strings; a count of zero
        /// gives whatever that helper returns for no entries.
        /// </summary>
        public string[] GetMenuAncestors()
        {
            Utilities.JAM.StartCall();
            int numAncestors;
            IntPtr ancestors;
            int result = JA_MB_BUTTON_EVENT_get_menu_ancestors(base.Handle, out numAncestors, out ancestors);
            if (result != 0)
            {
                throw NXException.Create(result);
            }
            return Utilities.JAM.ToStringArrayFromLocale(numAncestors, ancestors);
        }

        /// <summary>
        /// Each read wraps the returned pointer in a new MenuButton, so two reads give two distinct
        /// wrapper objects even when they refer to the same button.
        /// </summary>
        public MenuButton ActiveButton
        {
            get
            {
                Utilities.JAM.StartCall();
                IntPtr button;
                int result = JA_MB_BUTTON_EVENT_get_active_button(base.Handle, out button);
                if (result != 0)
                {
                    throw NXException.Create(result);
                }
                return new MenuButton(button);
            }
        }

        /// <summary>
        /// Returned exactly as the native call reports it, with no mapping or range check in this
        /// wrapper.
        /// </summary>
        public int ApplicationId
        {
            get
            {
                Utilities.JAM.StartCall();
                int applicationId;
                int result = JA_MB_BUTTON_EVENT_get_application_id(base.Handle, out applicationId);
                if (result != 0)
                {
                    throw NXException.Create(result);
                }
                return applicationId;
            }
        }

        /// <summary>
        /// The name arrives as a native locale-encoded string pointer and is turned into a managed
        /// string by ToStringFromLocale.
        /// </summary>
        public string MenuBarName
        {
            get
            {
                Utilities.JAM.StartCall();
                IntPtr name;
                int result = JA_MB_BUTTON_EVENT_get_menu_bar_name(base.Handle, out name);
                if (result != 0)
                {
                    throw NXException.Create(result);
                }
                return Utilities.JAM.ToStringFromLocale(name);
            }
        }
    }
}
