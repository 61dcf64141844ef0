/*
 * Wraps the host's handle of a selection box's selection, which Dialog maps back to its item.
 */
namespace NXOpen.UIStyler
{
    using NXOpen;
    using System;

    public class SelectionHandle : TransientObject
    {
        protected internal SelectionHandle(IntPtr ptr) : base(ptr)
        {
        }
    }
}
