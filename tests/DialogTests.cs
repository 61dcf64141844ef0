/*
 * Jobs 1 to 6: a Dialog built by NXObjectManager from the libnxstyler stand-in's handle, as the
 * host hands it over, looked up, shown, registered and disposed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NXOpen;
using NXOpen.UIStyler;
using NXOpen.Utilities;
using Stubs;
using Xunit;

// The stand-ins keep their state per process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class DialogTests
{
    /// <summary>
    /// Pairs each typed getter with the exact class it must return; there are 28 pairs, one per
    /// item class. AllKinds is built from this array, so it must stay declared below it: static
    /// initializers run in textual order, and AllKinds would otherwise read a null array.
    /// </summary>
    private static readonly (Func<Dialog, string, StylerItem> Get, Type Class)[] TypedGetters =
    {
        ((d, id) => d.GetDialogIndex(id), typeof(DialogItem)),
        ((d, id) => d.GetPushButton(id), typeof(PushButton)),
        ((d, id) => d.GetBitmap(id), typeof(BitMap)),
        ((d, id) => d.GetButtonLayout(id), typeof(ButtonLayout)),
        ((d, id) => d.GetColorTool(id), typeof(ColorTool)),
        ((d, id) => d.GetGroupBox(id), typeof(GroupBox)),
        ((d, id) => d.GetIntegerItem(id), typeof(IntegerItem)),
        ((d, id) => d.GetIntegerScale(id), typeof(IntegerScale)),
        ((d, id) => d.GetMultiSelectList(id), typeof(MultiSelectList)),
        ((d, id) => d.GetMultiTextBox(id), typeof(MultiTextBox)),
        ((d, id) => d.GetOptionMenu(id), typeof(OptionMenu)),
        ((d, id) => d.GetOptionToggle(id), typeof(OptionToggle)),
        ((d, id) => d.GetPropertyPage(id), typeof(PropertyPage)),
        ((d, id) => d.GetRadioBox(id), typeof(RadioBox)),
        ((d, id) => d.GetRealItem(id), typeof(RealItem)),
        ((d, id) => d.GetRealScale(id), typeof(RealScale)),
        ((d, id) => d.GetRowColumn(id), typeof(RowColumn)),
        ((d, id) => d.GetScrolledWindow(id), typeof(ScrolledWindow)),
        ((d, id) => d.GetSelectionBox(id), typeof(SelectionBox)),
        ((d, id) => d.GetSeparator(id), typeof(Separator)),
        ((d, id) => d.GetSingleSelectList(id), typeof(SingleSelectList)),
        ((d, id) => d.GetStringItem(id), typeof(StringItem)),
        ((d, id) => d.GetTabControl(id), typeof(TabControl)),
        ((d, id) => d.GetToggle(id), typeof(Toggle)),
        ((d, id) => d.GetToolPalette(id), typeof(ToolPalette)),
        ((d, id) => d.GetLabelItem(id), typeof(LabelItem)),
        ((d, id) => d.GetCollapsibleGroup(id), typeof(CollapsibleGroup)),
        ((d, id) => d.GetWideString(id), typeof(WideString)),
    };

    // One item of each kind, the class X under the identifier ID_X.
    private static readonly string AllKinds = string.Join("\n", TypedGetters.Select(g => g.Class.Name + " ID_" + g.Class.Name));

    /// <summary>
    /// Asserts the host's create status is 0 before wrapping. The overload below drops the handle
    /// for tests that never call Host again.
    /// </summary>
    private static Dialog MakeDialog(string definition, out IntPtr handle)
    {
        Assert.Equal(0, Host.STUB_DIALOG_create(definition, out handle));
        return (Dialog)NXObjectManager.Construct(typeof(Dialog).FullName, handle);
    }

    private static Dialog MakeDialog(string definition)
    {
        return MakeDialog(definition, out _);
    }

    [Fact]
    public void TypedGettersReturnTheirOwnClassAroundTheItem()
    {
        // AllKinds reads, for example, "DialogItem ID_DialogItem\nPushButton ID_PushButton\n...",
        // one line per pair.
        Dialog dialog = MakeDialog(AllKinds);
        var handles = new HashSet<IntPtr>();
        foreach (var getter in TypedGetters)
        {
            StylerItem item = getter.Get(dialog, "ID_" + getter.Class.Name);
            Assert.IsType(getter.Class, item);
            // HashSet.Add returns false on a repeat, so each getter must reach a distinct native
            // item.
            Assert.True(handles.Add(item.Handle));
        }
        Assert.Throws<NXException>(() => dialog.GetToggle("NO_SUCH_ITEM"));
        // The identifier exists but names an OptionToggle, so a getter must check the item's kind
        // and not only its name.
        Assert.Throws<NXException>(() => dialog.GetToggle("ID_OptionToggle"));
    }

    [Fact]
    public void GetStylerItemBuildsTheClassTheHostNames()
    {
        Dialog dialog = MakeDialog(AllKinds);
        StylerItem toggle = dialog.GetStylerItem("ID_Toggle", Dialog.ItemType.Toggle);
        // The definition kind "BitMap" and the ItemType member Bitmap differ only in case. The
        // handle must match what the typed getter returns.
        StylerItem bitmap = dialog.GetStylerItem("ID_BitMap", Dialog.ItemType.Bitmap);
        Assert.IsType<Toggle>(toggle);
        Assert.Equal(dialog.GetToggle("ID_Toggle").Handle, toggle.Handle);
        Assert.IsType<BitMap>(bitmap);
        Assert.Equal(dialog.GetBitmap("ID_BitMap").Handle, bitmap.Handle);
        // Asking for the wrong kind under an existing identifier must throw, as with the typed
        // getters.
        Assert.Throws<NXException>(() => dialog.GetStylerItem("ID_Toggle", Dialog.ItemType.OptionToggle));
    }

    [Fact]
    public void GetDialogItemUsingSelectionHandleFindsTheOwningItem()
    {
        Dialog dialog = MakeDialog("SelectionBox PICK_FACE\nPushButton BUTTON_OK", out IntPtr handle);
        Assert.Equal(0, Host.STUB_DIALOG_get_selection_handle(handle, "PICK_FACE", out IntPtr select));
        var selection = (SelectionHandle)NXObjectManager.Construct(typeof(SelectionHandle).FullName, select);
        StylerItem owner = dialog.GetDialogItemUsingSelectionHandle(selection);
        Assert.IsType<SelectionBox>(owner);
        Assert.Equal(dialog.GetSelectionBox("PICK_FACE").Handle, owner.Handle);

        // A null handle is expected to end in NXException, not in ArgumentNullException.
        Assert.Throws<NXException>(() => dialog.GetDialogItemUsingSelectionHandle(null));
        Dialog other = MakeDialog("SelectionBox PICK_FACE");
        // Another dialog with the same identifier must still refuse the handle, so the mapping is
        // per dialog, not per name.
        Assert.Throws<NXException>(() => other.GetDialogItemUsingSelectionHandle(selection));
    }

    [Fact]
    public void ShowReturnsThePressedAnswerOnce()
    {
        Dialog dialog = MakeDialog("PushButton BUTTON_OK", out IntPtr handle);
        // The cast relies on DialogResponse numbering from zero, so Apply is sent as 1.
        Assert.Equal(0, Host.STUB_DIALOG_press(handle, (int)DialogResponse.Apply));
        Assert.Equal(DialogResponse.Apply, dialog.Show());
        // The pressed answer is consumed, so a second Show without a new press must throw.
        Assert.Throws<NXException>(() => dialog.Show());
    }

    [Fact]
    public void RegisterWithUiMenuPutsTheDialogInTheMenu()
    {
        Dialog dialog = MakeDialog("PushButton BUTTON_OK", out IntPtr handle);
        dialog.RegisterWithUiMenu(true);
        Assert.Equal(0, Host.STUB_DIALOG_registration(handle, out int registered, out int isTopDialog));
        Assert.Equal(1, registered);
        Assert.Equal(1, isTopDialog);
    }

    [Fact]
    public void DisposedDialogIsUnknownToTheHost()
    {
        Dialog dialog = MakeDialog("PushButton BUTTON_OK");
        dialog.Dispose();
        Assert.Throws<NXException>(() => dialog.Show());
        // Dispose is not expected to be repeatable: a second call also throws.
        Assert.Throws<NXException>(() => dialog.Dispose());
    }

    [Fact]
    public void ConstructRefusesAnUnknownClassName()
    {
        // FindType throws ArgumentException for the unknown name, so the zero pointer never
        // reaches any constructor. ThrowsAny accepts that non-NXException type.
        Assert.ThrowsAny<Exception>(() => NXObjectManager.Construct("NXOpen.UIStyler.NoSuchItem", IntPtr.Zero));
    }
}
