/*
 * The item classes of a block styler dialog, one for each kind of item Dialog returns. Each only
 * wraps the host's item pointer.
 */
namespace NXOpen.UIStyler
{
    using System;

    /// <summary>
    /// The tests expect Dialog.GetDialogIndex to return this class.
    /// </summary>
    public class DialogItem : StylerItem
    {
        /// <summary>
        /// Every item constructor must stay non-public with a single IntPtr parameter.
        /// NXObjectManager.Construct searches only non-public instance constructors with that
        /// signature, so a public constructor would not be found.
        /// </summary>
        protected internal DialogItem(IntPtr ptr) : base(ptr)
        {
        }
    }

    /// <summary>
    /// Tests check the exact class with Assert.IsType, so each getter must return this class itself
    /// and not a subclass or the base.
    /// </summary>
    public class PushButton : StylerItem
    {
        protected internal PushButton(IntPtr ptr) : base(ptr)
        {
        }
    }

    /// <summary>
    /// The class is named BitMap, while its Dialog.ItemType member is Bitmap. Case-insensitive
    /// parsing in the example lets a definition written "BitMap" match it.
    /// </summary>
    public class BitMap : StylerItem
    {
        protected internal BitMap(IntPtr ptr) : base(ptr)
        {
        }
    }

    public class ButtonLayout : StylerItem
    {
        protected internal ButtonLayout(IntPtr ptr) : base(ptr)
        {
        }
    }

    public class ColorTool : StylerItem
    {
        protected internal ColorTool(IntPtr ptr) : base(ptr)
        {
        }
    }

    public class GroupBox : StylerItem
    {
        protected internal GroupBox(IntPtr ptr) : base(ptr)
        {
        }
    }

    public class IntegerItem : StylerItem
    {
        protected internal IntegerItem(IntPtr ptr) : base(ptr)
        {
        }
    }

    public class IntegerScale : StylerItem
    {
        protected internal IntegerScale(IntPtr ptr) : base(ptr)
        {
        }
    }

    public class MultiSelectList : StylerItem
    {
        protected internal MultiSelectList(IntPtr ptr) : base(ptr)
        {
        }
    }

    public class MultiTextBox : StylerItem
    {
        protected internal MultiTextBox(IntPtr ptr) : base(ptr)
        {
        }
    }

    public class OptionMenu : StylerItem
    {
        protected internal OptionMenu(IntPtr ptr) : base(ptr)
        {
        }
    }

    public class OptionToggle : StylerItem
    {
        protected internal OptionToggle(IntPtr ptr) : base(ptr)
        {
        }
    }

    public class PropertyPage : StylerItem
    {
        protected internal PropertyPage(IntPtr ptr) : base(ptr)
        {
        }
    }

    public class RadioBox : StylerItem
    {
        protected internal RadioBox(IntPtr ptr) : base(ptr)
        {
        }
    }

    public class RealItem : StylerItem
    {
        protected internal RealItem(IntPtr ptr) : base(ptr)
        {
        }
    }

    public class RealScale : StylerItem
    {
        protected internal RealScale(IntPtr ptr) : base(ptr)
        {
        }
    }

    public class RowColumn : StylerItem
    {
        protected internal RowColumn(IntPtr ptr) : base(ptr)
        {
        }
    }

    public class ScrolledWindow : StylerItem
    {
        protected internal ScrolledWindow(IntPtr ptr) : base(ptr)
        {
        }
    }

    /// <summary>
    /// Dialog.GetDialogItemUsingSelectionHandle returns this class for a selection handle taken
    /// from the box's identifier.
    /// </summary>
    public class SelectionBox : StylerItem
    {
        protected internal SelectionBox(IntPtr ptr) : base(ptr)
        {
        }
    }

    public class Separator : StylerItem
    {
        protected internal Separator(IntPtr ptr) : base(ptr)
        {
        }
    }

    public class SingleSelectList : StylerItem
    {
        protected internal SingleSelectList(IntPtr ptr) : base(ptr)
        {
        }
    }

    public class StringItem : StylerItem
    {
        protected internal StringItem(IntPtr ptr) : base(ptr)
        {
        }
    }

    public class TabControl : StylerItem
    {
        protected internal TabControl(IntPtr ptr) : base(ptr)
        {
        }
    }

    /// <summary>
    /// Construct finds classes by full name in the library assembly, so renaming a class or moving
    /// its namespace changes the name it can be found by.
    /// </summary>
    public class Toggle : StylerItem
    {
        protected internal Toggle(IntPtr ptr) : base(ptr)
        {
        }
    }

    public class ToolPalette : StylerItem
    {
        protected internal ToolPalette(IntPtr ptr) : base(ptr)
        {
        }
    }

    public class LabelItem : StylerItem
    {
        protected internal LabelItem(IntPtr ptr) : base(ptr)
        {
        }
    }

    public class CollapsibleGroup : StylerItem
    {
        protected internal CollapsibleGroup(IntPtr ptr) : base(ptr)
        {
        }
    }

    /// <summary>
    /// No item class overrides FreeResource, so Dispose on an item calls into the host for nothing;
    /// StylerItem leaves deleting items to their dialog.
    /// </summary>
    public class WideString : StylerItem
    {
        protected internal WideString(IntPtr ptr) : base(ptr)
        {
        }
    }
}
