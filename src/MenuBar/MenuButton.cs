/*
 * Wraps the host's menu button object, as MenuButtonEvent.ActiveButton returns it.
 */
namespace NXOpen.MenuBar
{
    using NXOpen;
    using System;

    public class MenuButton : TransientObject
    {
        protected internal MenuButton(IntPtr ptr) : base(ptr)
        {
        }
    }
}
