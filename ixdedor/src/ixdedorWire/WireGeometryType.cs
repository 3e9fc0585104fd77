namespace ixdedorWire
{
	/// <summary>
	/// Type of a Wire Geometry.
	/// </summary>
	public enum WireGeometryType : int
	{
		/// <summary>
		/// The segment geometry type.
		/// </summary>
		SEGMENT = 0,
		/// <summary>
		/// The lumped node geometry type.
		/// </summary>
		LUMPED_SPHERE = 1,
		/// <summary>
		/// Contac sensor.
		/// </summary>
		CONTACT_SENSOR = 2
	}
}
