/*
 * The example: plays the host through the stand-ins' STUB_ calls and NXObjectManager.Construct,
 * then uses the library as an add-in would, on a dialog, a menu button event and the image export
 * settings. An NXException is printed with its status, and the program exits 1.
 */
using System;
using System.IO;
using NXOpen;
using NXOpen.Gateway;
using NXOpen.MenuBar;
using NXOpen.UIStyler;
using NXOpen.Utilities;
using Stubs;

public static class Program
{
    /// <summary>
    /// Runs the three uses in order: dialog, menu button event, image export. An NXException from
    /// any of them skips the rest and gives 1. A wrong argument count gives 2. Other exceptions,
    /// such as an Enum.Parse or file read failure, are not caught here.
    /// </summary>
    public static int Main(string[] args)
    {
        // An example argument list is "dialog.txt Apply File/Export/Image view.jpg Jpg".
        if (args.Length != 5)
        {
            Console.Error.WriteLine("usage: <dialog definition file> <answer> <menu button path> <image file name> <image format>");
            return 2;
        }
        try
        {
            // Enum.Parse is case-sensitive here, so the answer must be written exactly as Ok,
            // Apply or Cancel.
            UseDialog(File.ReadAllText(args[0]), Enum.Parse<DialogResponse>(args[1]));
            UseMenuButtonEvent(args[2]);
            UseImageExport(args[3], Enum.Parse<ImageExportBuilder.FileFormats>(args[4]));
            return 0;
        }
        catch (NXException e)
        {
            Console.Error.WriteLine("NXException, status " + e.ErrorCode + ": " + e.Message);
            return 1;
        }
    }

    // A refusal of the host's own side, thrown as the library throws the host's statuses.
    private static void Check(int status)
    {
        if (status != 0)
        {
            throw NXException.Create(status);
        }
    }

    private static void UseDialog(string definition, DialogResponse answer)
    {
        // Check gives host-side refusals the same NXException type the library throws, so the
        // catch in Main handles both.
        Check(Host.STUB_DIALOG_create(definition, out IntPtr handle));
        // The wrapper and the Host calls below share the same native handle, so what Host presses
        // shows up through the wrapper.
        var dialog = (Dialog)NXObjectManager.Construct(typeof(Dialog).FullName, handle);
        string selectionBox = null;
        // Each line is read as "<kind> <identifier>". Lines with fewer than two words, such as
        // blank ones, are skipped, and any words after the second are ignored.
        foreach (string line in definition.Split('\n'))
        {
            string[] words = line.Split(new[] { ' ', '\t', '\r' }, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length < 2)
            {
                continue;
            }
            // Parsing ignores case, so a definition kind "BitMap" matches Dialog.ItemType.Bitmap.
            var kind = Enum.Parse<Dialog.ItemType>(words[0], true);
            Console.WriteLine($"item {words[1]}: kind {kind}, GetStylerItem gives {dialog.GetStylerItem(words[1], kind).GetType().Name}");
            if (kind == Dialog.ItemType.SelectionBox)
            {
                // If there are several selection boxes, only the last one is kept.
                selectionBox = words[1];
            }
        }
        if (selectionBox != null)
        {
            Check(Host.STUB_DIALOG_get_selection_handle(handle, selectionBox, out IntPtr select));
            var selection = (SelectionHandle)NXObjectManager.Construct(typeof(SelectionHandle).FullName, select);
            StylerItem owner = dialog.GetDialogItemUsingSelectionHandle(selection);
            // The owner and the GetSelectionBox result are separate wrapper objects, so they are
            // compared by Handle, not by reference.
            Console.WriteLine($"selection handle of {selectionBox}: owned by a {owner.GetType().Name}, the same item as GetSelectionBox: {owner.Handle == dialog.GetSelectionBox(selectionBox).Handle}");
        }
        // The answer is pressed on the host side before Show, which returns it. The tests expect a
        // second Show to throw.
        Check(Host.STUB_DIALOG_press(handle, (int)answer));
        Console.WriteLine($"user pressed {answer}, Show returns {dialog.Show()}");
        dialog.RegisterWithUiMenu(true);
        // RegisterWithUiMenu(true) is checked by reading both flags back from the host, where 1
        // means set.
        Check(Host.STUB_DIALOG_registration(handle, out int registered, out int isTopDialog));
        Console.WriteLine($"RegisterWithUiMenu(true): in the menu {registered == 1}, as top dialog {isTopDialog == 1}");
        dialog.Dispose();
        // After Dispose the host no longer knows the dialog. The NXException from Show is caught
        // here, so the run goes on to the menu button event.
        try
        {
            dialog.Show();
        }
        catch (NXException e)
        {
            Console.WriteLine($"after Dispose, Show ends in NXException, status {e.ErrorCode}");
        }
    }

    private static void UseMenuButtonEvent(string buttonPath)
    {
        // The menu bar name and application id 3 given here are what MenuBarName and ApplicationId
        // report back.
        Check(Host.STUB_MB_press_button("MAIN_MENUBAR", buttonPath, 3, out IntPtr buttonEvent));
        var pressed = (MenuButtonEvent)NXObjectManager.Construct(typeof(MenuButtonEvent).FullName, buttonEvent);
        Console.WriteLine($"pressed {buttonPath}: menu bar {pressed.MenuBarName}, application {pressed.ApplicationId}, active button 0x{pressed.ActiveButton.Handle:x}");
        // For "File/Export/Image" this prints "[File, Export]"; for a one-part path like "Help" it
        // prints "[]".
        Console.WriteLine("menus above the button: [" + string.Join(", ", pressed.GetMenuAncestors()) + "]");
        pressed.Dispose();
    }

    private static void UseImageExport(string fileName, ImageExportBuilder.FileFormats fileFormat)
    {
        Check(Host.STUB_IMAGE_EXPORT_BUILDER_create(out uint tag));
        // The uint from the host is cast to Tag, which selects the Construct overload that builds
        // a Builder through its parameterless constructor and sets its Tag.
        var builder = (ImageExportBuilder)NXObjectManager.Construct(typeof(ImageExportBuilder).FullName, (Tag)tag);
        builder.FileName = fileName;
        builder.FileFormat = fileFormat;
        // CustomColor is chosen before the color is set. The tests show a color must have three
        // components, since two are refused.
        builder.BackgroundOption = ImageExportBuilder.BackgroundOptions.CustomColor;
        builder.SetCustomBackgroundColor(new[] { 1.0, 0.5, 0.0 });
        builder.EnhanceEdges = true;
        builder.RegionMode = true;
        builder.SetRegionTopLeftPoint(new[] { 10, 20 });
        // The tests expect a width of 0 to be refused and not stored.
        builder.RegionWidth = 640;
        builder.RegionHeight = 480;
        // Every value printed here is read back from the host, not from fields of the wrapper.
        Console.WriteLine($"image export: file {builder.FileName}, format {builder.FileFormat}, background {builder.BackgroundOption} ({string.Join(", ", builder.GetCustomBackgroundColor())}), enhance edges {builder.EnhanceEdges}");
        Console.WriteLine($"region: mode {builder.RegionMode}, top left ({string.Join(", ", builder.GetRegionTopLeftPoint())}), {builder.RegionWidth} x {builder.RegionHeight}");
    }
}
