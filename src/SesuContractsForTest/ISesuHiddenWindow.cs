/*
 * A read-write flag that reports or sets whether the window is hidden.
 */
namespace JaldeMex.SoftwareUpdate
{
    public interface ISesuHiddenWindow
    {
        bool IsWindowHidden { get; set; }
    }
}
