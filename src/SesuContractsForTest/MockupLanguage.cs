/*
 * Languages the test main window maps to a preferred GUI culture.
 */
namespace JaldeMex.SoftwareUpdate
{
    public enum MockupLanguage
    {
        English,
        French,
        German,
        Italian,
        Spanish,
        Portuguese,
        Chinese
    }
}
