// Stand-in for SolidWorks.Interop.swconst (SolidWorks API constants): only the enum members that
// ViewR's SolidWorks add-in (082, 083) uses. The numbers are this stand-in's own.
namespace SolidWorks.Interop.swconst
{
    public enum swDocumentTypes_e
    {
        swDocPART = 1,
        swDocASSEMBLY = 2,
        swDocDRAWING = 3
    }

    // combined with | by the add-in, so these are bit flags
    public enum swCommandItemType_e
    {
        swMenuItem = 1,
        swToolbarItem = 2
    }

    public enum swCommandFlyoutStyle_e
    {
        swCommandFlyoutStyle_Simple = 0
    }

    // the text styles are combined with the flyout style below, so all of them are distinct bits
    public enum swCommandTabButtonTextDisplayStyle_e
    {
        swCommandTabButton_TextHorizontal = 1,
        swCommandTabButton_TextBelow = 2
    }

    public enum swCommandTabButtonFlyoutStyle_e
    {
        swCommandTabButton_ActionFlyout = 16
    }

    public enum swComponentSuppressionState_e
    {
        swComponentLightweight = 1,
        swComponentFullyResolved = 2,
        swComponentResolved = 3
    }

    public enum swBodyType_e
    {
        swAllBodies = 0
    }

    public enum swTessellationMatchType_e
    {
        swTessellationMatchFacePoints = 1
    }
}
