namespace ixdedorWire
{
	/// <summary>
	/// Type of wire contact controller.
	/// </summary>
	public enum WireContactControllerType : int
	{
		/// <summary>
		/// The wire-geometry contact controller test in the IXDEDOR-wire.
		/// </summary>
		OLD_CONTACT_CONTROLLER = 0,
		/// <summary>
		/// The end-point shape wire-geometry contact controller.
		/// </summary>
		SHAPE_CONTACT_CONTROLLER = 1
	}
}
