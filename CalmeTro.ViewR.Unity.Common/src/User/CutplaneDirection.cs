/*
 * Ways a cutplane direction can be chosen; Serializable lets Unity store the choice.
 */
using UnityEngine;

namespace CalmeTro.ViewR.Unity.Common.User
{
    [System.Serializable]
    public enum CutplaneDirection {ClosestXorZ,X,Z,PerpendicularToUser,OverTwoHands,OnAnchorCollinear,OnAnchorPerpendicularX,OnAnchorPerpendicularY,OnAnchorPerpendicularZ}
}
