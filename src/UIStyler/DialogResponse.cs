/*
 * The user's answers to a shown dialog, as Dialog.Show receives them from the host: the members
 * number from zero in declared order.
 */
namespace NXOpen.UIStyler
{
    public enum DialogResponse
    {
        Ok,
        Apply,
        Cancel
    }
}
