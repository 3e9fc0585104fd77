/*
 * Wraps an imported Mesh as a component and holds the importer's enums: ColorSetting (BaseColors
 * 0, AllColors 1) and EQualitySetting (VeryLow 0 up to Ultra 5, Middle 2).
 */
using CalmeTro.ViewR.Data.Geometry;
using CalmeTro.ViewR.Data.Component;

namespace CalmeTro.ViewR.IO.Import.OpenCascade
{
	public class OCMesh : IMeshComponent
	{
		#region Enums and Structs
		public enum ColorSetting : int
		{
			BaseColors = 0,
			AllColors = 1
		}

		public enum EQualitySetting : int
		{
			VeryLow = 0,
			Low,
			Middle,
			High,
			VeryHigh,
			Ultra
		}

		#endregion	 

		#region Properties (1) 

		public Mesh Mesh { get; private set; }

		#endregion Properties 

		#region Constructors (1) 

		public OCMesh( Mesh mesh )
		{
			Mesh = mesh;
		}

		#endregion Constructors 
	}
}
