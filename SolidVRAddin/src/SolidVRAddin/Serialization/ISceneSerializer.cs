/*
 * Declares a parameterless Serialize call and a TotalComponents count.
 */
using CalmeTro.NetworkServices.Payloads;
using SolidVRAddin.Interface;

namespace SolidVRAddin.Serialization
{
    public interface ISceneSerializer
    {
        int TotalComponents { get; }

        void Serialize();
    }
}
