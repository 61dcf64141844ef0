/*
 * Wraps one native block styler dialog, identified by the Handle inherited from TransientObject,
 * and forwards every operation to the libnxstyler library through P/Invoke. Most public methods
 * follow the same sequence: JAM.StartCall, conversion of an identifier string to a native locale
 * string, the native call with this.Handle, release of that string, an NXException for any nonzero
 * status, and a managed wrapper around the returned item pointer. The typed getters each build one
 * fixed wrapper class. GetStylerItem instead asks the native side for the item's subclass name and
 * lets NXObjectManager pick the class. Show, RegisterWithUiMenu and FreeResource pass the same
 * Handle to the native show, menu-registration and dispose calls.
 */
namespace NXOpen
{
namespace UIStyler
{
    /// <summary>
    /// Represents a NX block styler dialog box
    /// </summary>
    public class Dialog : TransientObject
    {
        /// <summary>
        /// Native entry that reports the class name of a dialog item. The name comes back as a
        /// pointer through the out parameter, and the int return is the status code used the same
        /// way as in the other entry points here.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport ("libnxstyler", EntryPoint = "XJAX_DIALOG_get_subclass_name", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int XJAX_DIALOG_get_subclass_name(System.IntPtr ptr, out System.IntPtr className);

        /// <summary>
        /// Converts an item pointer into the class-name string that GetStylerItem passes to
        /// NXObjectManager.Construct. That string decides which managed wrapper class is built for
        /// the item.
        /// </summary>
        private static global::System.String JAX_DIALOG_get_subclass_name(System.IntPtr ptr)
        {
            // Receives the native pointer to the class name. It is filled by the call below and is
            // read only after that call returns.
            System.IntPtr className_Utf8;
            XJAX_DIALOG_get_subclass_name(ptr, out className_Utf8);

            // JAM.ToStringFromLocale is the reverse direction of the JAM.ToLocaleString conversion
            // applied to identifiers in the getters. It turns the native locale-encoded text into
            // a managed string.
            return NXOpen.Utilities.JAM.ToStringFromLocale(className_Utf8);
        }

        /* Protected members */
        protected internal Dialog(System.IntPtr ptr) : base(ptr)
        {
        }

        /// <summary>
        /// Only forwards to the base class initialization. The dialog keeps no managed fields of
        /// its own; every value it exposes is fetched from the native side through Handle on each
        /// call.
        /// </summary>
        internal void initialize()
        {
            base.initialize();
        }

        /// <summary>
        /// This method deletes the dialog object from the system. Instead of calling the 
        /// NXOpen.Destroy method directly, the dialog object has to be deleted by this method explicitly, 
        /// since the dialog object is transient.
        /// </summary>
        protected override void FreeResource()
        {
            // StartCall precedes the native dispose exactly as it precedes every other native call
            // in this class. Release therefore follows the same call framing as the lookups.
            NXOpen.Utilities.JAM.StartCall();
            // The native dispose receives the handle this object wraps, the same handle every
            // getter, Show and RegisterWithUiMenu pass. The native dialog behind it is the one
            // being released.
            int result = JA_DIALOG_dispose(this.Handle);
            // A nonzero status from the release becomes an NXException built from that code. It
            // propagates out of FreeResource rather than being dropped, so a failed release is
            // visible to whoever triggered it.
            if (result != 0) { throw NXException.Create(result); }
        }

        /// <summary>
        /// The C# method name differs from the EntryPoint string, and the runtime binds by the
        /// EntryPoint value. Renaming the C# method leaves behaviour unchanged, while editing the
        /// string changes which native function is called.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport ("libnxstyler", EntryPoint = "XJA_DIALOG_dispose", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_DIALOG_dispose(global::System.IntPtr dialog);

       /// <summary>
       /// First of the per-type lookup entry points, which all share one shape: the dialog handle,
       /// a pointer to an identifier string already converted by JAM.ToLocaleString, and an out
       /// pointer to the found item. The int return is zero on success. CharSet.Ansi has no effect
       /// here because no managed string is marshalled by the runtime.
       /// SuppressUnmanagedCodeSecurity skips the runtime's unmanaged-code permission stack walk on
       /// each call.
       /// </summary>
       [global::System.Runtime.InteropServices.DllImport ("libnxstyler", EntryPoint = "XJA_DIALOG_get_dialog_index", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_DIALOG_get_dialog_index(global::System.IntPtr dialogData, global::System.IntPtr itemIdentifier, out global::System.IntPtr item);

       /// <summary>
       /// Push button lookup with the common signature. GetPushButton is its only caller in this
       /// class and wraps the result in PushButton.
       /// </summary>
       [global::System.Runtime.InteropServices.DllImport ("libnxstyler", EntryPoint = "XJA_DIALOG_get_push_button", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_DIALOG_get_push_button(global::System.IntPtr dialogData, global::System.IntPtr itemIdentifier, out global::System.IntPtr item);

       /// <summary>
       /// Bitmap lookup. Its managed counterpart returns the class spelled BitMap, and the wrapper
       /// built and the declared return type are the same class.
       /// </summary>
       [global::System.Runtime.InteropServices.DllImport ("libnxstyler", EntryPoint = "XJA_DIALOG_get_bitmap", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_DIALOG_get_bitmap(global::System.IntPtr dialogData, global::System.IntPtr itemIdentifier, out global::System.IntPtr item);

       [global::System.Runtime.InteropServices.DllImport ("libnxstyler", EntryPoint = "XJA_DIALOG_get_button_layout", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_DIALOG_get_button_layout(global::System.IntPtr dialogData, global::System.IntPtr itemIdentifier, out global::System.IntPtr item);

       /// <summary>
       /// Colour tool lookup, called by GetColorTool. The identifier and the item pointer follow
       /// the same conventions as the other lookups.
       /// </summary>
       [global::System.Runtime.InteropServices.DllImport ("libnxstyler", EntryPoint = "XJA_DIALOG_get_color_tool", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_DIALOG_get_color_tool(global::System.IntPtr dialogData, global::System.IntPtr itemIdentifier, out global::System.IntPtr item);

       [global::System.Runtime.InteropServices.DllImport ("libnxstyler", EntryPoint = "XJA_DIALOG_get_group_box", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_DIALOG_get_group_box(global::System.IntPtr dialogData, global::System.IntPtr itemIdentifier, out global::System.IntPtr item);

       [global::System.Runtime.InteropServices.DllImport ("libnxstyler", EntryPoint = "XJA_DIALOG_get_integer_item", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_DIALOG_get_integer_item(global::System.IntPtr dialogData, global::System.IntPtr itemIdentifier, out global::System.IntPtr item);

       [global::System.Runtime.InteropServices.DllImport ("libnxstyler", EntryPoint = "XJA_DIALOG_get_integer_scale", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_DIALOG_get_integer_scale(global::System.IntPtr dialogData, global::System.IntPtr itemIdentifier, out global::System.IntPtr item);

       /// <summary>
       /// Multi select list lookup. Its single-select counterpart further down takes the identical
       /// signature and differs only in the native function named.
       /// </summary>
       [global::System.Runtime.InteropServices.DllImport ("libnxstyler", EntryPoint = "XJA_DIALOG_get_multi_select_list", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_DIALOG_get_multi_select_list(global::System.IntPtr dialogData, global::System.IntPtr itemIdentifier, out global::System.IntPtr item);

       [global::System.Runtime.InteropServices.DllImport ("libnxstyler", EntryPoint = "XJA_DIALOG_get_multi_text_box", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_DIALOG_get_multi_text_box(global::System.IntPtr dialogData, global::System.IntPtr itemIdentifier, out global::System.IntPtr item);

       [global::System.Runtime.InteropServices.DllImport ("libnxstyler", EntryPoint = "XJA_DIALOG_get_option_menu", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_DIALOG_get_option_menu(global::System.IntPtr dialogData, global::System.IntPtr itemIdentifier, out global::System.IntPtr item);

       [global::System.Runtime.InteropServices.DllImport ("libnxstyler", EntryPoint = "XJA_DIALOG_get_option_toggle", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_DIALOG_get_option_toggle(global::System.IntPtr dialogData, global::System.IntPtr itemIdentifier, out global::System.IntPtr item);

       /// <summary>
       /// Property page lookup, used by GetPropertyPage. The out pointer is wrapped in PropertyPage
       /// only after a zero status.
       /// </summary>
       [global::System.Runtime.InteropServices.DllImport ("libnxstyler", EntryPoint = "XJA_DIALOG_get_property_page", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_DIALOG_get_property_page(global::System.IntPtr dialogData, global::System.IntPtr itemIdentifier, out global::System.IntPtr item);

       [global::System.Runtime.InteropServices.DllImport ("libnxstyler", EntryPoint = "XJA_DIALOG_get_radio_box", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_DIALOG_get_radio_box(global::System.IntPtr dialogData, global::System.IntPtr itemIdentifier, out global::System.IntPtr item);

       [global::System.Runtime.InteropServices.DllImport ("libnxstyler", EntryPoint = "XJA_DIALOG_get_real_item", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_DIALOG_get_real_item(global::System.IntPtr dialogData, global::System.IntPtr itemIdentifier, out global::System.IntPtr item);

       [global::System.Runtime.InteropServices.DllImport ("libnxstyler", EntryPoint = "XJA_DIALOG_get_real_scale", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_DIALOG_get_real_scale(global::System.IntPtr dialogData, global::System.IntPtr itemIdentifier, out global::System.IntPtr item);

       [global::System.Runtime.InteropServices.DllImport ("libnxstyler", EntryPoint = "XJA_DIALOG_get_row_column", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_DIALOG_get_row_column(global::System.IntPtr dialogData, global::System.IntPtr itemIdentifier, out global::System.IntPtr item);

       [global::System.Runtime.InteropServices.DllImport ("libnxstyler", EntryPoint = "XJA_DIALOG_get_scrolled_window", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_DIALOG_get_scrolled_window(global::System.IntPtr dialogData, global::System.IntPtr itemIdentifier, out global::System.IntPtr item);

       /// <summary>
       /// Selection box lookup, called by GetSelectionBox. It is a different entry point from the
       /// selection-handle lookup further down, which takes no identifier string.
       /// </summary>
       [global::System.Runtime.InteropServices.DllImport ("libnxstyler", EntryPoint = "XJA_DIALOG_get_selection_box", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_DIALOG_get_selection_box(global::System.IntPtr dialogData, global::System.IntPtr itemIdentifier, out global::System.IntPtr item);

       [global::System.Runtime.InteropServices.DllImport ("libnxstyler", EntryPoint = "XJA_DIALOG_get_separator", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_DIALOG_get_separator(global::System.IntPtr dialogData, global::System.IntPtr itemIdentifier, out global::System.IntPtr item);

       [global::System.Runtime.InteropServices.DllImport ("libnxstyler", EntryPoint = "XJA_DIALOG_get_single_select_list", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_DIALOG_get_single_select_list(global::System.IntPtr dialogData, global::System.IntPtr itemIdentifier, out global::System.IntPtr item);

       [global::System.Runtime.InteropServices.DllImport ("libnxstyler", EntryPoint = "XJA_DIALOG_get_string_item", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_DIALOG_get_string_item(global::System.IntPtr dialogData, global::System.IntPtr itemIdentifier, out global::System.IntPtr item);

       [global::System.Runtime.InteropServices.DllImport ("libnxstyler", EntryPoint = "XJA_DIALOG_get_tab_control", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_DIALOG_get_tab_control(global::System.IntPtr dialogData, global::System.IntPtr itemIdentifier, out global::System.IntPtr item);

       [global::System.Runtime.InteropServices.DllImport ("libnxstyler", EntryPoint = "XJA_DIALOG_get_toggle", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_DIALOG_get_toggle(global::System.IntPtr dialogData, global::System.IntPtr itemIdentifier, out global::System.IntPtr item);

       [global::System.Runtime.InteropServices.DllImport ("libnxstyler", EntryPoint = "XJA_DIALOG_get_tool_palette", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_DIALOG_get_tool_palette(global::System.IntPtr dialogData, global::System.IntPtr itemIdentifier, out global::System.IntPtr item);

       [global::System.Runtime.InteropServices.DllImport ("libnxstyler", EntryPoint = "XJA_DIALOG_get_label_item", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_DIALOG_get_label_item(global::System.IntPtr dialogData, global::System.IntPtr itemIdentifier, out global::System.IntPtr item);

       /// <summary>
       /// Collapsible group lookup. Its ItemType counterpart, CollapsibleGroup, is the last enum
       /// member.
       /// </summary>
       [global::System.Runtime.InteropServices.DllImport ("libnxstyler", EntryPoint = "XJA_DIALOG_get_collapsible_group", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_DIALOG_get_collapsible_group(global::System.IntPtr dialogData, global::System.IntPtr itemIdentifier, out global::System.IntPtr item);

       /// <summary>
       /// Wide string lookup. Like every other lookup, its identifier is still passed as a
       /// locale-converted pointer rather than as a wide string.
       /// </summary>
       [global::System.Runtime.InteropServices.DllImport ("libnxstyler", EntryPoint = "XJA_DIALOG_get_wide_string", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_DIALOG_get_wide_string(global::System.IntPtr dialogData, global::System.IntPtr itemIdentifier, out global::System.IntPtr item);

       /// <summary>
       /// The only lookup that also takes an ItemType. The enum is marshalled as its underlying
       /// int, and its members carry no explicit values, so they number from zero in declaration
       /// order: PushButton 0, DialogItem 1, RadioBox 2, Toggle 22, CollapsibleGroup 27. Inserting,
       /// removing or reordering a member therefore changes the number the native side receives for
       /// that member and every later one.
       /// </summary>
       [global::System.Runtime.InteropServices.DllImport ("libnxstyler", EntryPoint = "XJA_DIALOG_get_styler_item", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_DIALOG_get_styler_item(global::System.IntPtr dialogData, global::System.IntPtr itemIdentifier, NXOpen.UIStyler.Dialog.ItemType type, out global::System.IntPtr item);

        /// <summary>
        /// Enum containing the different type of dialog items
        /// </summary>
       public enum ItemType
        {
            /// <summary>
            /// JAX_DIALOG_Item_Type_PUSH_BUTTON
            /// </summary>
           PushButton,

            /// <summary>
            /// JAX_DIALOG_Item_Type_DIALOG_ITEM
            /// </summary>
           DialogItem,

            /// <summary>
            /// JAX_DIALOG_Item_Type_RADIO_BOX
            /// </summary>
           RadioBox,

            /// <summary>
            /// JAX_DIALOG_Item_Type_REAL_ITEM
            /// </summary>
           RealItem,

            /// <summary>
            /// JAX_DIALOG_Item_Type_REAL_SCALE
            /// </summary>
           RealScale,

            /// <summary>
            /// JAX_DIALOG_Item_Type_BITMAP
            /// </summary>
           Bitmap, 

            /// <summary>
            /// JAX_DIALOG_Item_Type_ROW_COLUMN
            /// </summary>
           RowColumn, 

            /// <summary>
            /// JAX_DIALOG_Item_Type_BUTTON_LAYOUT
            /// </summary>
           ButtonLayout, 

            /// <summary>
            /// JAX_DIALOG_Item_Type_SCROLLED_WINDOW
            /// </summary>
           ScrolledWindow, 

            /// <summary>
            /// JAX_DIALOG_Item_Type_COLOR_TOOL
            /// </summary>
           ColorTool, 

            /// <summary>
            /// JAX_DIALOG_Item_Type_SELECTION_BOX
            /// </summary>
           SelectionBox, 

            /// <summary>
            /// JAX_DIALOG_Item_Type_SEPARATOR
            /// </summary>
           Separator, 

            /// <summary>
            /// JAX_DIALOG_Item_Type_SINGLE_SELECT_LIST
            /// </summary>
           SingleSelectList, 

            /// <summary>
            /// JAX_DIALOG_Item_Type_STRING_ITEM
            /// </summary>
           StringItem,

            /// <summary>
            /// JAX_DIALOG_Item_Type_GROUP_BOX
            /// </summary>           
           GroupBox, 
            
            /// <summary>
            /// JAX_DIALOG_Item_Type_INTEGER_ITEM 
            /// </summary>
           IntegerItem,

            /// <summary>
            /// JAX_DIALOG_Item_Type_INTEGER_SCALE
            /// </summary>
           IntegerScale,

            /// <summary>
            /// JAX_DIALOG_Item_Type_MULTI_SELECT_LIST
            /// </summary>
           MultiSelectList,

            /// <summary>
            /// JAX_DIALOG_Item_Type_LABEL_ITEM
            /// </summary>
           LabelItem, 

            /// <summary>
            /// JAX_DIALOG_Item_Type_MULTI_TEXT_BOX
            /// </summary>
           MultiTextBox,

            /// <summary>
            /// JAX_DIALOG_Item_Type_TAB_CONTROL
            /// </summary>
           TabControl, 

            /// <summary>
            /// JAX_DIALOG_Item_Type_OPTION_MENU
            /// </summary>
           OptionMenu,

            /// <summary>
            /// JAX_DIALOG_Item_Type_TOGGLE
            /// </summary>
           Toggle,

            /// <summary>
            /// JAX_DIALOG_Item_Type_OPTION_TOGGLE
            /// </summary>
           OptionToggle,

            /// <summary>
            /// JAX_DIALOG_Item_Type_TOOL_PALETTE
            /// </summary>
           ToolPalette, 

            /// <summary>
            /// JAX_DIALOG_Item_Type_WIDE_STRING
            /// </summary>
           WideString,

            /// <summary>
            /// JAX_DIALOG_Item_Type_PROPERTY_PAGE
            /// </summary>
           PropertyPage,

            ///<summary>
            ///JAX_DIALOG_Item_Type_COLLAPSIBLE_GROUP
            ///</summary>
           CollapsibleGroup,
        }

        /// <summary>
        /// Returns the DialogItem, identified by an identifier
        /// </summary>
        /// <param name="itemIdentifier">DialogItem</param>
        public DialogItem GetDialogIndex(global::System.String itemIdentifier)
        {
            // StartCall comes first, before the identifier is converted and before the native
            // lookup. Every getter below keeps this same order.
            NXOpen.Utilities.JAM.StartCall();
            // Copies the managed identifier into a native locale-encoded string. The returned
            // pointer must be handed back to FreeLocaleString once the native call has returned.
            global::System.IntPtr itemIdentifier_Locale1 = NXOpen.Utilities.JAM.ToLocaleString(itemIdentifier);
            // Left unassigned here; the out parameter of the native call fills it.
            global::System.IntPtr item;
            // On success the native side writes the found item's pointer into item. On a nonzero
            // result the pointer is never used, because the throw below happens before the wrapper
            // is built.
            int result = JA_DIALOG_get_dialog_index(this.Handle, itemIdentifier_Locale1, out item);
            // The identifier string is freed before the status check, so it is released whether
            // the lookup succeeded or failed. Moving this line below the throw would leave the
            // converted string allocated after every failed lookup.
            NXOpen.Utilities.JAM.FreeLocaleString(itemIdentifier_Locale1);
            // Any nonzero status becomes an NXException built from that code. Callers therefore
            // never receive a wrapper around the pointer from a failed lookup.
            if (result != 0) { throw NXException.Create(result); }

            // Wraps the pointer in a plain DialogItem. No subclass name is queried, so the
            // returned object is always exactly this class, unlike the result of GetStylerItem.
            return new DialogItem(item);
        }

        /// <summary>
        /// Returns the PushButton, identified by an identifier.
        /// </summary>
        /// <param name="itemIdentifier">PushButton</param>
        public PushButton GetPushButton(global::System.String itemIdentifier)
        {
            // Same sequence as GetDialogIndex; only the native entry point and the wrapper class
            // differ.
            NXOpen.Utilities.JAM.StartCall();
            global::System.IntPtr itemIdentifier_Locale1 = NXOpen.Utilities.JAM.ToLocaleString(itemIdentifier);
            global::System.IntPtr item;
            // The converted identifier goes to the push button lookup together with this dialog's
            // Handle.
            int result = JA_DIALOG_get_push_button(this.Handle, itemIdentifier_Locale1, out item);
            NXOpen.Utilities.JAM.FreeLocaleString(itemIdentifier_Locale1);
            if (result != 0) { throw NXException.Create(result); }

            // A new PushButton is constructed on every call. Two calls with the same identifier
            // return two distinct managed objects around the same native pointer, so compare them
            // by Handle, not by reference.
            return new PushButton(item);
        }


        /// <summary>
        /// Returns the Bitmap, identified by an identifier.
        /// </summary>
        /// <param name="itemIdentifier">Bitmap</param>
        public BitMap GetBitmap(global::System.String itemIdentifier)
        {
            NXOpen.Utilities.JAM.StartCall();
            global::System.IntPtr itemIdentifier_Locale1 = NXOpen.Utilities.JAM.ToLocaleString(itemIdentifier);
            global::System.IntPtr item;
            // The bitmap lookup receives the converted identifier and fills item only on success.
            int result = JA_DIALOG_get_bitmap(this.Handle, itemIdentifier_Locale1, out item);
            // Released before the status check, as in every getter, so a failed bitmap lookup
            // still frees the converted identifier.
            NXOpen.Utilities.JAM.FreeLocaleString(itemIdentifier_Locale1);
            if (result != 0) { throw NXException.Create(result); }

            // Built as BitMap, matching the declared return type. Callers holding the result need
            // no cast.
            return new BitMap(item);
        }


        /// <summary>
        /// Returns the Button Layout, identified by an identifier.
        /// </summary>
        /// <param name="itemIdentifier">Button Layout</param>
        public ButtonLayout GetButtonLayout(global::System.String itemIdentifier)
        {
            NXOpen.Utilities.JAM.StartCall();
            global::System.IntPtr itemIdentifier_Locale1 = NXOpen.Utilities.JAM.ToLocaleString(itemIdentifier);
            global::System.IntPtr item;
            // Button layout lookup with the same handle-identifier-out pointer convention.
            int result = JA_DIALOG_get_button_layout(this.Handle, itemIdentifier_Locale1, out item);
            NXOpen.Utilities.JAM.FreeLocaleString(itemIdentifier_Locale1);
            if (result != 0) { throw NXException.Create(result); }

            // Each call yields a fresh ButtonLayout wrapper, so any state a caller attaches to one
            // instance is not seen through another instance for the same control.
            return new ButtonLayout(item);
        }


        /// <summary>
        /// Returns the Color Tool, identified by an identifier.
        /// </summary>
        /// <param name="itemIdentifier">Color Tool</param>
        public ColorTool GetColorTool(global::System.String itemIdentifier)
        {
            NXOpen.Utilities.JAM.StartCall();
            global::System.IntPtr itemIdentifier_Locale1 = NXOpen.Utilities.JAM.ToLocaleString(itemIdentifier);
            global::System.IntPtr item;
            // Colour tool lookup; the sequence is unchanged from the getters above.
            int result = JA_DIALOG_get_color_tool(this.Handle, itemIdentifier_Locale1, out item);
            NXOpen.Utilities.JAM.FreeLocaleString(itemIdentifier_Locale1);
            // A nonzero status from the colour tool lookup throws here, after the identifier
            // string has already been released.
            if (result != 0) { throw NXException.Create(result); }

            // The returned ColorTool wraps whatever pointer the native call wrote into item.
            return new ColorTool(item);
        }


        /// <summary>
        /// Returns the Group Box, identified by an identifier.
        /// </summary>
        /// <param name="itemIdentifier">Group Box</param>
        public GroupBox GetGroupBox(global::System.String itemIdentifier)
        {
            NXOpen.Utilities.JAM.StartCall();
            global::System.IntPtr itemIdentifier_Locale1 = NXOpen.Utilities.JAM.ToLocaleString(itemIdentifier);
            global::System.IntPtr item;
            // Group box lookup on this dialog's Handle.
            int result = JA_DIALOG_get_group_box(this.Handle, itemIdentifier_Locale1, out item);
            NXOpen.Utilities.JAM.FreeLocaleString(itemIdentifier_Locale1);
            if (result != 0) { throw NXException.Create(result); }

            // A GroupBox wrapper is built directly from the pointer; no subclass name is
            // consulted.
            return new GroupBox(item);
        }


        /// <summary>
        /// Returns the Integer Item, identified by an identifier.
        /// </summary>
        /// <param name="itemIdentifier">Integer Item</param>
        public IntegerItem GetIntegerItem(global::System.String itemIdentifier)
        {
            NXOpen.Utilities.JAM.StartCall();
            global::System.IntPtr itemIdentifier_Locale1 = NXOpen.Utilities.JAM.ToLocaleString(itemIdentifier);
            global::System.IntPtr item;
            // Integer item lookup. The identifier is the only caller-supplied input.
            int result = JA_DIALOG_get_integer_item(this.Handle, itemIdentifier_Locale1, out item);
            NXOpen.Utilities.JAM.FreeLocaleString(itemIdentifier_Locale1);
            // Status check comes after the free, keeping the release unconditional.
            if (result != 0) { throw NXException.Create(result); }

            // Returns a new IntegerItem around the native pointer.
            return new IntegerItem(item);
        }


        /// <summary>
        /// Returns the Integer Scale, identified by an identifier.
        /// </summary>
        /// <param name="itemIdentifier">Integer Scale</param>
        public IntegerScale GetIntegerScale(global::System.String itemIdentifier)
        {
            NXOpen.Utilities.JAM.StartCall();
            global::System.IntPtr itemIdentifier_Locale1 = NXOpen.Utilities.JAM.ToLocaleString(itemIdentifier);
            global::System.IntPtr item;
            // Integer scale lookup, distinct from the integer item lookup above even when both
            // take the same identifier form.
            int result = JA_DIALOG_get_integer_scale(this.Handle, itemIdentifier_Locale1, out item);
            NXOpen.Utilities.JAM.FreeLocaleString(itemIdentifier_Locale1);
            if (result != 0) { throw NXException.Create(result); }

            // The result is always an IntegerScale, whatever kind of control the native side
            // actually returned.
            return new IntegerScale(item);
        }


        /// <summary>
        /// Returns the Multi Select List, identified by an identifier.
        /// </summary>
        /// <param name="itemIdentifier">Multi Select List</param>
        public MultiSelectList GetMultiSelectList(global::System.String itemIdentifier)
        {
            NXOpen.Utilities.JAM.StartCall();
            global::System.IntPtr itemIdentifier_Locale1 = NXOpen.Utilities.JAM.ToLocaleString(itemIdentifier);
            global::System.IntPtr item;
            // Multi select list lookup with the shared convention.
            int result = JA_DIALOG_get_multi_select_list(this.Handle, itemIdentifier_Locale1, out item);
            NXOpen.Utilities.JAM.FreeLocaleString(itemIdentifier_Locale1);
            if (result != 0) { throw NXException.Create(result); }

            // A fresh MultiSelectList per call, as with every typed getter.
            return new MultiSelectList(item);
        }


        /// <summary>
        /// Returns the Multi Text Box, identified by an identifier.
        /// </summary>
        /// <param name="itemIdentifier">Multi Text Box</param>
        public MultiTextBox GetMultiTextBox(global::System.String itemIdentifier)
        {
            NXOpen.Utilities.JAM.StartCall();
            global::System.IntPtr itemIdentifier_Locale1 = NXOpen.Utilities.JAM.ToLocaleString(itemIdentifier);
            global::System.IntPtr item;
            // Multi text box lookup on this dialog.
            int result = JA_DIALOG_get_multi_text_box(this.Handle, itemIdentifier_Locale1, out item);
            NXOpen.Utilities.JAM.FreeLocaleString(itemIdentifier_Locale1);
            if (result != 0) { throw NXException.Create(result); }

            // Wraps the pointer as MultiTextBox. A failed lookup never reaches this line.
            return new MultiTextBox(item);
        }


        /// <summary>
        /// Returns the Option Menu, identified by an identifier.
        /// </summary>
        /// <param name="itemIdentifier">Option Menu</param>
        public OptionMenu GetOptionMenu(global::System.String itemIdentifier)
        {
            NXOpen.Utilities.JAM.StartCall();
            global::System.IntPtr itemIdentifier_Locale1 = NXOpen.Utilities.JAM.ToLocaleString(itemIdentifier);
            global::System.IntPtr item;
            // Option menu lookup; the identifier pointer is valid only until the free on the next
            // line.
            int result = JA_DIALOG_get_option_menu(this.Handle, itemIdentifier_Locale1, out item);
            NXOpen.Utilities.JAM.FreeLocaleString(itemIdentifier_Locale1);
            if (result != 0) { throw NXException.Create(result); }

            // Returns a new OptionMenu wrapper.
            return new OptionMenu(item);
        }


        /// <summary>
        /// Returns the Option Toggle, identified by an identifier.
        /// </summary>
        /// <param name="itemIdentifier">Option Toggle</param>
        public OptionToggle GetOptionToggle(global::System.String itemIdentifier)
        {
            NXOpen.Utilities.JAM.StartCall();
            global::System.IntPtr itemIdentifier_Locale1 = NXOpen.Utilities.JAM.ToLocaleString(itemIdentifier);
            global::System.IntPtr item;
            // Option toggle lookup, separate from the plain toggle lookup used by GetToggle.
            int result = JA_DIALOG_get_option_toggle(this.Handle, itemIdentifier_Locale1, out item);
            NXOpen.Utilities.JAM.FreeLocaleString(itemIdentifier_Locale1);
            if (result != 0) { throw NXException.Create(result); }

            // The wrapper class is OptionToggle regardless of the identifier passed.
            return new OptionToggle(item);
        }


        /// <summary>
        /// Returns the Property Page, identified by an identifier.
        /// </summary>
        /// <param name="itemIdentifier">Property Page</param>
        public PropertyPage GetPropertyPage(global::System.String itemIdentifier)
        {
            NXOpen.Utilities.JAM.StartCall();
            global::System.IntPtr itemIdentifier_Locale1 = NXOpen.Utilities.JAM.ToLocaleString(itemIdentifier);
            global::System.IntPtr item;
            // Property page lookup using the same sequence.
            int result = JA_DIALOG_get_property_page(this.Handle, itemIdentifier_Locale1, out item);
            NXOpen.Utilities.JAM.FreeLocaleString(itemIdentifier_Locale1);
            if (result != 0) { throw NXException.Create(result); }

            // A new PropertyPage wraps the returned pointer.
            return new PropertyPage(item);
        }


        /// <summary>
        /// Returns the Radio Box, identified by an identifier.
        /// </summary>
        /// <param name="itemIdentifier">Radio Box</param>
        public RadioBox GetRadioBox(global::System.String itemIdentifier)
        {
            NXOpen.Utilities.JAM.StartCall();
            global::System.IntPtr itemIdentifier_Locale1 = NXOpen.Utilities.JAM.ToLocaleString(itemIdentifier);
            global::System.IntPtr item;
            // Radio box lookup on this dialog's Handle.
            int result = JA_DIALOG_get_radio_box(this.Handle, itemIdentifier_Locale1, out item);
            NXOpen.Utilities.JAM.FreeLocaleString(itemIdentifier_Locale1);
            if (result != 0) { throw NXException.Create(result); }

            // Returns a new RadioBox; the typed getters never query the subclass name.
            return new RadioBox(item);
        }


        /// <summary>
        /// Returns the Real Item, identified by an identifier.
        /// </summary>
        /// <param name="itemIdentifier">Real Item</param>
        public RealItem GetRealItem(global::System.String itemIdentifier)
        {
            NXOpen.Utilities.JAM.StartCall();
            global::System.IntPtr itemIdentifier_Locale1 = NXOpen.Utilities.JAM.ToLocaleString(itemIdentifier);
            global::System.IntPtr item;
            // Real item lookup, the floating-point counterpart of the integer item lookup.
            int result = JA_DIALOG_get_real_item(this.Handle, itemIdentifier_Locale1, out item);
            NXOpen.Utilities.JAM.FreeLocaleString(itemIdentifier_Locale1);
            if (result != 0) { throw NXException.Create(result); }

            // A fresh RealItem is constructed around the pointer.
            return new RealItem(item);
        }


        /// <summary>
        /// Returns the Real Scale, identified by an identifier.
        /// </summary>
        /// <param name="itemIdentifier">Real Scale</param>
        public RealScale GetRealScale(global::System.String itemIdentifier)
        {
            NXOpen.Utilities.JAM.StartCall();
            global::System.IntPtr itemIdentifier_Locale1 = NXOpen.Utilities.JAM.ToLocaleString(itemIdentifier);
            global::System.IntPtr item;
            // Real scale lookup with the shared handle-identifier-out convention.
            int result = JA_DIALOG_get_real_scale(this.Handle, itemIdentifier_Locale1, out item);
            NXOpen.Utilities.JAM.FreeLocaleString(itemIdentifier_Locale1);
            if (result != 0) { throw NXException.Create(result); }

            // Returns a new RealScale wrapper.
            return new RealScale(item);
        }


        /// <summary>
        /// Returns the Row Column, identified by an identifier.
        /// </summary>
        /// <param name="itemIdentifier">Row Column</param>
        public RowColumn GetRowColumn(global::System.String itemIdentifier)
        {
            NXOpen.Utilities.JAM.StartCall();
            global::System.IntPtr itemIdentifier_Locale1 = NXOpen.Utilities.JAM.ToLocaleString(itemIdentifier);
            global::System.IntPtr item;
            // Row column lookup for this dialog.
            int result = JA_DIALOG_get_row_column(this.Handle, itemIdentifier_Locale1, out item);
            NXOpen.Utilities.JAM.FreeLocaleString(itemIdentifier_Locale1);
            if (result != 0) { throw NXException.Create(result); }

            // Wraps the pointer as RowColumn; reached only on a zero status.
            return new RowColumn(item);
        }


        /// <summary>
        /// Returns the Scrolled Window, identified by an identifier.
        /// </summary>
        /// <param name="itemIdentifier">Scrolled Window</param>
        public ScrolledWindow GetScrolledWindow(global::System.String itemIdentifier)
        {
            NXOpen.Utilities.JAM.StartCall();
            global::System.IntPtr itemIdentifier_Locale1 = NXOpen.Utilities.JAM.ToLocaleString(itemIdentifier);
            global::System.IntPtr item;
            // Scrolled window lookup.
            int result = JA_DIALOG_get_scrolled_window(this.Handle, itemIdentifier_Locale1, out item);
            NXOpen.Utilities.JAM.FreeLocaleString(itemIdentifier_Locale1);
            if (result != 0) { throw NXException.Create(result); }

            // Returns a new ScrolledWindow around the native pointer.
            return new ScrolledWindow(item);
        }


        /// <summary>
        /// Returns the Selection Box, identified by an identifier.
        /// </summary>
        /// <param name="itemIdentifier">Selection Box</param>
        public SelectionBox GetSelectionBox(global::System.String itemIdentifier)
        {
            NXOpen.Utilities.JAM.StartCall();
            global::System.IntPtr itemIdentifier_Locale1 = NXOpen.Utilities.JAM.ToLocaleString(itemIdentifier);
            global::System.IntPtr item;
            // Selection box lookup by identifier string. GetDialogItemUsingSelectionHandle below
            // looks items up by selection handle instead.
            int result = JA_DIALOG_get_selection_box(this.Handle, itemIdentifier_Locale1, out item);
            NXOpen.Utilities.JAM.FreeLocaleString(itemIdentifier_Locale1);
            if (result != 0) { throw NXException.Create(result); }

            // A fresh SelectionBox per call.
            return new SelectionBox(item);
        }


        /// <summary>
        /// Returns the Separator, identified by an identifier.
        /// </summary>
        /// <param name="itemIdentifier">Separator</param>
        public Separator GetSeparator(global::System.String itemIdentifier)
        {
            NXOpen.Utilities.JAM.StartCall();
            global::System.IntPtr itemIdentifier_Locale1 = NXOpen.Utilities.JAM.ToLocaleString(itemIdentifier);
            global::System.IntPtr item;
            // Separator lookup, same sequence as the other getters.
            int result = JA_DIALOG_get_separator(this.Handle, itemIdentifier_Locale1, out item);
            NXOpen.Utilities.JAM.FreeLocaleString(itemIdentifier_Locale1);
            if (result != 0) { throw NXException.Create(result); }

            // Returns a new Separator wrapper.
            return new Separator(item);
        }


        /// <summary>
        /// Returns the Single Select List, identified by an identifier.
        /// </summary>
        /// <param name="itemIdentifier">Single Select List</param>
        public SingleSelectList GetSingleSelectList(global::System.String itemIdentifier)
        {
            NXOpen.Utilities.JAM.StartCall();
            global::System.IntPtr itemIdentifier_Locale1 = NXOpen.Utilities.JAM.ToLocaleString(itemIdentifier);
            global::System.IntPtr item;
            // Single select list lookup on this dialog's Handle.
            int result = JA_DIALOG_get_single_select_list(this.Handle, itemIdentifier_Locale1, out item);
            NXOpen.Utilities.JAM.FreeLocaleString(itemIdentifier_Locale1);
            if (result != 0) { throw NXException.Create(result); }

            // Wraps the pointer as SingleSelectList.
            return new SingleSelectList(item);
        }


        /// <summary>
        /// Returns the String Item, identified by an identifier.
        /// </summary>
        /// <param name="itemIdentifier">String Item</param>
        public StringItem GetStringItem(global::System.String itemIdentifier)
        {
            NXOpen.Utilities.JAM.StartCall();
            global::System.IntPtr itemIdentifier_Locale1 = NXOpen.Utilities.JAM.ToLocaleString(itemIdentifier);
            global::System.IntPtr item;
            // String item lookup. The identifier itself is also passed as a locale-converted
            // string, the same as for every item kind.
            int result = JA_DIALOG_get_string_item(this.Handle, itemIdentifier_Locale1, out item);
            NXOpen.Utilities.JAM.FreeLocaleString(itemIdentifier_Locale1);
            if (result != 0) { throw NXException.Create(result); }

            // Returns a new StringItem around the pointer.
            return new StringItem(item);
        }


        /// <summary>
        /// Returns the Tab Control, identified by an identifier.
        /// </summary>
        /// <param name="itemIdentifier">Tab Control</param>
        public TabControl GetTabControl(global::System.String itemIdentifier)
        {
            NXOpen.Utilities.JAM.StartCall();
            global::System.IntPtr itemIdentifier_Locale1 = NXOpen.Utilities.JAM.ToLocaleString(itemIdentifier);
            global::System.IntPtr item;
            // Tab control lookup.
            int result = JA_DIALOG_get_tab_control(this.Handle, itemIdentifier_Locale1, out item);
            NXOpen.Utilities.JAM.FreeLocaleString(itemIdentifier_Locale1);
            if (result != 0) { throw NXException.Create(result); }

            // A fresh TabControl wrapper, built only after a zero status.
            return new TabControl(item);
        }


        /// <summary>
        /// Returns the Toggle, identified by an identifier.
        /// </summary>
        /// <param name="itemIdentifier">Toggle</param>
        public Toggle GetToggle(global::System.String itemIdentifier)
        {
            NXOpen.Utilities.JAM.StartCall();
            global::System.IntPtr itemIdentifier_Locale1 = NXOpen.Utilities.JAM.ToLocaleString(itemIdentifier);
            global::System.IntPtr item;
            // Plain toggle lookup, distinct from the option toggle lookup.
            int result = JA_DIALOG_get_toggle(this.Handle, itemIdentifier_Locale1, out item);
            NXOpen.Utilities.JAM.FreeLocaleString(itemIdentifier_Locale1);
            if (result != 0) { throw NXException.Create(result); }

            // Returns a new Toggle.
            return new Toggle(item);
        }


        /// <summary>
        /// Returns the Tool Palette, identified by an identifier.
        /// </summary>
        /// <param name="itemIdentifier">Tool Palette</param>
        public ToolPalette GetToolPalette(global::System.String itemIdentifier)
        {
            NXOpen.Utilities.JAM.StartCall();
            global::System.IntPtr itemIdentifier_Locale1 = NXOpen.Utilities.JAM.ToLocaleString(itemIdentifier);
            global::System.IntPtr item;
            // Tool palette lookup with the shared convention.
            int result = JA_DIALOG_get_tool_palette(this.Handle, itemIdentifier_Locale1, out item);
            NXOpen.Utilities.JAM.FreeLocaleString(itemIdentifier_Locale1);
            if (result != 0) { throw NXException.Create(result); }

            // Wraps the pointer as ToolPalette.
            return new ToolPalette(item);
        }


        /// <summary>
        /// Returns the Label Item, identified by an identifier.
        /// </summary>
        /// <param name="itemIdentifier">Label Item</param>
        public LabelItem GetLabelItem(global::System.String itemIdentifier)
        {
            NXOpen.Utilities.JAM.StartCall();
            global::System.IntPtr itemIdentifier_Locale1 = NXOpen.Utilities.JAM.ToLocaleString(itemIdentifier);
            global::System.IntPtr item;
            // Label item lookup on this dialog.
            int result = JA_DIALOG_get_label_item(this.Handle, itemIdentifier_Locale1, out item);
            NXOpen.Utilities.JAM.FreeLocaleString(itemIdentifier_Locale1);
            if (result != 0) { throw NXException.Create(result); }

            // Returns a new LabelItem; the identifier string has already been freed by this point.
            return new LabelItem(item);
        }

        /// <summary>
        /// Returns the Collapsible Group, identified by an identifier.
        /// </summary>
        /// <param name="itemIdentifier">Collapsible Group</param>
        public CollapsibleGroup GetCollapsibleGroup(global::System.String itemIdentifier)
        {
            NXOpen.Utilities.JAM.StartCall();
            global::System.IntPtr itemIdentifier_Locale1 = NXOpen.Utilities.JAM.ToLocaleString(itemIdentifier);
            global::System.IntPtr item;
            // Collapsible group lookup, following the same order of start, convert, call, free and
            // check.
            int result = JA_DIALOG_get_collapsible_group(this.Handle, itemIdentifier_Locale1, out item);
            NXOpen.Utilities.JAM.FreeLocaleString(itemIdentifier_Locale1);
            if (result != 0) { throw NXException.Create(result); }

            // Returns a new CollapsibleGroup wrapper.
            return new CollapsibleGroup(item);
        }

        /// <summary>
        /// Returns the Wide String Item, identified by an identifier.
        /// </summary>
        /// <param name="itemIdentifier">Wide String Item</param>
        public WideString GetWideString(global::System.String itemIdentifier)
        {
            NXOpen.Utilities.JAM.StartCall();
            global::System.IntPtr itemIdentifier_Locale1 = NXOpen.Utilities.JAM.ToLocaleString(itemIdentifier);
            global::System.IntPtr item;
            // Wide string lookup. The identifier still goes through the locale conversion, like
            // every other lookup here.
            int result = JA_DIALOG_get_wide_string(this.Handle, itemIdentifier_Locale1, out item);
            NXOpen.Utilities.JAM.FreeLocaleString(itemIdentifier_Locale1);
            if (result != 0) { throw NXException.Create(result); }

            // Returns a new WideString around the pointer.
            return new WideString(item);
        }

        /// <summary>
        /// Returns the item of the given type, identified by an identifier.
        /// </summary>
        /// <param name="itemIdentifier">Item identifier</param>
        /// <param name="type">Item type</param>
        public StylerItem GetStylerItem(global::System.String itemIdentifier, Dialog.ItemType type)
        {
            // Same start, convert, call, free and check order as the typed getters. The difference
            // is in how the result is wrapped.
            NXOpen.Utilities.JAM.StartCall();
            global::System.IntPtr itemIdentifier_Locale1 = NXOpen.Utilities.JAM.ToLocaleString(itemIdentifier);
            global::System.IntPtr item;
            // The type argument is passed through as its enum integer. For example,
            // ItemType.RadioBox reaches the native side as 2 and ItemType.Toggle as 22.
            int result = JA_DIALOG_get_styler_item(this.Handle, itemIdentifier_Locale1, type, out item);
            // Freed before the status check, as in the typed getters, so a failed generic lookup
            // still releases the identifier.
            NXOpen.Utilities.JAM.FreeLocaleString(itemIdentifier_Locale1);
            if (result != 0) { throw NXException.Create(result); }

            // Makes a second native call, through JAX_DIALOG_get_subclass_name, to read the item's
            // class name. NXObjectManager.Construct then builds the wrapper named by it, so the
            // managed class comes from the native item itself rather than from the type argument.
            // The cast throws InvalidCastException if the constructed object is not a StylerItem.
            return (StylerItem)NXOpen.Utilities.NXObjectManager.Construct(JAX_DIALOG_get_subclass_name(item), item);
        }

       /// <summary>
       /// Selection-handle lookup: the second argument is the Handle of a SelectionHandle rather
       /// than an identifier string. No locale conversion or release is needed around this call.
       /// </summary>
       [global::System.Runtime.InteropServices.DllImport ("libnxstyler", EntryPoint = "XJA_DIALOG_get_dialog_item_using_selection_handle", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_DIALOG_get_dialog_item_using_selection_handle(global::System.IntPtr dialogData, global::System.IntPtr select, out global::System.IntPtr item);

       /// <summary>
       /// Gets the item, identified by a selection handle
       /// </summary>
       /// <param name="select">identifier</param>
       public StylerItem GetDialogItemUsingSelectionHandle(SelectionHandle select)
       {
           // StartCall precedes the native call, as everywhere else in this class. This getter has
           // no string to convert.
           NXOpen.Utilities.JAM.StartCall();
           global::System.IntPtr item;
           // A null select is sent as IntPtr.Zero instead of throwing in managed code. The native
           // call always runs, and any rejection of a zero handle returns as a nonzero status.
           int result = JA_DIALOG_get_dialog_item_using_selection_handle(this.Handle, select == null ? System.IntPtr.Zero : select.Handle, out item);
           // Nonzero status becomes an NXException. There is no converted string to free, so the
           // check follows the call directly.
           if (result != 0) { throw NXException.Create(result); }

           // As in GetStylerItem, the item's class name read from the native side decides which
           // wrapper NXObjectManager.Construct builds, so a Toggle comes back as a Toggle.
           return (StylerItem)NXOpen.Utilities.NXObjectManager.Construct(JAX_DIALOG_get_subclass_name(item), item);
       }

        /// <summary>
        /// Displays a block styler dialog box and returns the user's response.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport ("libnxstyler", EntryPoint = "XJA_DIALOG_show", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_DIALOG_show(global::System.IntPtr dialogData, out NXOpen.UIStyler.DialogResponse response);

        /// <summary>
        /// Runs the native show call for this dialog and returns the DialogResponse it writes
        /// through the out parameter. The enum value arrives as its underlying integer.
        /// </summary>
        public NXOpen.UIStyler.DialogResponse Show()
        {
            // StartCall precedes the show call in the same way as every lookup.
            NXOpen.Utilities.JAM.StartCall();
            NXOpen.UIStyler.DialogResponse response;
            // The response is written by the native side. The managed code does no mapping or
            // validation of the value it receives.
            int result = JA_DIALOG_show(this.Handle, out response);
            // A nonzero status throws before the response is returned. Callers therefore see a
            // response only from a successful show.
            if (result != 0) { throw NXException.Create(result); }
            return response;
        }


        /// <summary>
        /// isTopDialog is a C# bool with no MarshalAs attribute. P/Invoke by default sends it as a
        /// four-byte Win32 BOOL, so true arrives as 1 and false as 0.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport ("libnxstyler", EntryPoint = "XJA_DIALOG_register_with_ui_menu", CharSet = global::System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
        [global::System.Security.SuppressUnmanagedCodeSecurity]
        private static extern int JA_DIALOG_register_with_ui_menu(System.IntPtr dialogData, bool isTopDialog);

       /// <summary>
       /// This method adds a dialog to the NX UI Styler Dialog menu.
       /// </summary>
       /// <param name="isTopDialog">Should the dialog be the top level dialog?</param>
       public void RegisterWithUiMenu(bool isTopDialog)
       {
           // StartCall precedes the registration call, matching every other native call here.
           NXOpen.Utilities.JAM.StartCall();
           // Registers this dialog's Handle with the menu, passing isTopDialog unchanged. Nothing
           // is returned on success.
           int result = JA_DIALOG_register_with_ui_menu(this.Handle, isTopDialog);
           // A nonzero status becomes an NXException. This is the only way a failed registration
           // is reported, since the method is void.
           if (result != 0) { throw NXException.Create(result); }
       }
    }
}
}
