/*
 * Lists component kinds; eMesh, Mesh and Spline alias the values of earlier members.
 */
namespace CalmeTro.ViewR.Data.Component
{
    public enum EType
    {
        eADMesh,
        eOCMesh,
        eOCSpline,
        eADLight,
        eADAnimationContainer,
        eAnimationSequenz,
        eMesh = eADMesh,
        Mesh = eOCMesh,
        Spline = eOCSpline,
    }
}
