/*
 * Bit flags choosing what gets rendered. Each single option owns one power-of-two bit, so options
 * combine with bitwise OR and are tested with AND; the last two members are preset combinations.
 */
namespace ixdedorRender
{
	/// <summary>
	/// Flags used to describe options for rendering.
	/// </summary>
	public enum Flags : int
	{
		RENDER_GEOMETRIES = (int)(1),
		RENDER_BOUNDING_VOLUMES = (int)(2),
		RENDER_GEOMETRY_CONTACTS = (int)(4),
		RENDER_PARTICLE_CONTACTS = (int)(8),
		RENDER_PARTICLE_GEOMETRY_CONTACTS = (int)(16),
		RENDER_CONSTRAINTS = (int)(32),
		RENDER_BODIES = (int)(64),
		RENDER_PARTICLE_SYSTEMS = (int)(128),
		RENDER_PARTICLE_EMITTERS = (int)(256),
		RENDER_TEXT = (int)(512),
		RENDER_AABB_TREES = (int)(1024),
		RENDER_SENSORS = (int)(2048),
		RENDER_MESH = (int)(4096),
		RENDER_NICE_CONTACTS = (int)(8192),
		RENDER_STATISTICS = (int)(16384),
		RENDER_RENDERABLES = (int)(32768),
		RENDER_BODY_PARTITION = (int)(65536),
		RENDER_BATCH_CONTACTS = (int)(131072),
		RENDER_BATCH_BODIES = (int)(262144),
		RENDER_BATCH_WIRES = (int)(524288),
		/// <summary>
		/// Combines the three contact kinds, 4 | 8 | 16 = 28; the nice and batch contact bits are
		/// not included.
		/// </summary>
		RENDER_CONTACTS = RENDER_PARTICLE_CONTACTS | RENDER_PARTICLE_GEOMETRY_CONTACTS | RENDER_GEOMETRY_CONTACTS,
		/// <summary>
		/// Leaves out bounding volumes, text, AABB trees, statistics, body partition and all batch
		/// options.
		/// </summary>
		RENDER_DEFAULT = RENDER_GEOMETRIES | RENDER_CONTACTS | RENDER_CONSTRAINTS | RENDER_BODIES | RENDER_PARTICLE_SYSTEMS | RENDER_PARTICLE_EMITTERS | RENDER_SENSORS | RENDER_MESH | RENDER_RENDERABLES
	}
}
