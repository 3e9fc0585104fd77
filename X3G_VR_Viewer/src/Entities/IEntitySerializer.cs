using System.Collections.Generic;
using CalmeTro.NetworkServices.Payloads;
using CalmeTro.pConInterface.Entity;

namespace X3G_VR_Viewer.Entities
{
    /// <summary>
    /// Turns planner entities into payloads that can be sent.
    /// </summary>
    public interface IEntitySerializer
    {
        /// <summary>
        /// Serializes the given entities to data transmission types.
        /// </summary>
        /// <param name="entities">entities to serialize</param>
        /// <returns>payloads</returns>
        IEnumerable<PayloadBase> Serialize(IDbEntityAdapter[] entities);
    }
}
