/*
 * Jobs 7 to 9: a MenuButtonEvent built by NXObjectManager from the libugui stand-in's event after a
 * press of a menu button.
 */
using System;
using NXOpen;
using NXOpen.MenuBar;
using NXOpen.Utilities;
using Stubs;
using Xunit;

public class MenuButtonEventTests
{
    /// <summary>
    /// Uses a fixed menu bar name and application id 3, which the first test reads back.
    /// </summary>
    private static MenuButtonEvent Press(string buttonPath)
    {
        Assert.Equal(0, Host.STUB_MB_press_button("MAIN_MENUBAR", buttonPath, 3, out IntPtr buttonEvent));
        return (MenuButtonEvent)NXObjectManager.Construct(typeof(MenuButtonEvent).FullName, buttonEvent);
    }

    [Fact]
    public void EventTellsWhichButtonWasPressedAndWhere()
    {
        MenuButtonEvent pressed = Press("File/Export/Image");
        Assert.Equal(3, pressed.ApplicationId);
        Assert.Equal("MAIN_MENUBAR", pressed.MenuBarName);
        MenuButton first = pressed.ActiveButton;
        MenuButton second = pressed.ActiveButton;
        // Each read of ActiveButton builds a new wrapper, so buttons are compared by Handle, not
        // by reference.
        Assert.NotSame(first, second);
        Assert.Equal(first.Handle, second.Handle);
    }

    [Fact]
    public void GetMenuAncestorsListsTheMenusOutermostFirst()
    {
        // The last path part is the button itself and is left out, so "Help" gives an empty array.
        Assert.Equal(new[] { "File", "Export" }, Press("File/Export/Image").GetMenuAncestors());
        Assert.Empty(Press("Help").GetMenuAncestors());
    }

    [Fact]
    public void DisposedEventIsUnknownToTheHost()
    {
        MenuButtonEvent pressed = Press("File/Export/Image");
        pressed.Dispose();
        // After Dispose the host no longer knows the event, so even reading a property throws.
        Assert.Throws<NXException>(() => pressed.MenuBarName);
    }
}
