/*
 * Declares the file types this OpenCascade-backed reader accepts: STEP (.stp, .step), IGES (.igs,
 * .iges) and JT (.jt). The base class receives the injected marshaller, and the format list is
 * built once in the constructor.
 */
using System.Collections.Generic;
using CalmeTro.ViewR.IO;
using CalmeTro.ViewR.IO.Marshalling;
using System.Linq;

namespace CalmeTro.ViewR.IO.Import.OpenCascade
{
	public class OCFileReader : NativeCodeFileReader
	{
		#region Fields (1) 

		private readonly IEnumerable<FileFormat> m_SupportedFileFormats;

		#endregion Fields 

		#region Constructors (1) 

		public OCFileReader( IFileReaderMarshaller importerMarshaller )
			: base( importerMarshaller )
		{
			var stepFormat = new FileFormat()
			{
				Name = "Step",
				Extensions =
						new List<string>()
							{
							    ".stp",
							    ".step"
							}
			};
			var igesFormat = new FileFormat()
			{
				Name = "Iges",
				Extensions =
						new List<string>()
							{
							    ".igs",
							    ".iges"
							}
			};
			// ToList copies the one-element list, so JT still lists only ".jt".
			var jtFormat = new FileFormat()
			{
				Name = "JT",
				Extensions = 
						new List<string>(){
								".jt"
							}.ToList()
			};
			// Fixed order STEP, IGES, JT; every get returns this same array.
			m_SupportedFileFormats =
			new FileFormat[] { stepFormat, igesFormat, jtFormat };
		}

		#endregion Constructors 

		#region Properties (1) 

		public override IEnumerable<FileFormat> SupportedFileFormats
		{
			get { return m_SupportedFileFormats; }
		}

		#endregion Properties 
	}
}
