/*
 * Base of the wrappers around a block styler dialog's items. An item belongs to its dialog, which
 * deletes it, so an item frees nothing of its own.
 */
namespace NXOpen.UIStyler
{
    using NXOpen;
    using System;

    public class StylerItem : TransientObject
    {
        protected internal StylerItem(IntPtr ptr) : base(ptr)
        {
        }
    }
}
