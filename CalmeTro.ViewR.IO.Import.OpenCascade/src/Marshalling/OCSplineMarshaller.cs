/*
 * Reads a native spline into a SplineComponent. The native GetSpline call pushes control points
 * and knots through two callbacks and returns the degree as an out value. The collected arrays,
 * the degree and the fixed arguments 4 and 100 form the SplineData, whose LineWidth is copied onto
 * the component.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using CalmeTro.ViewR.Data.Component;
using CalmeTro.ViewR.Data.Spline;
using CalmeTro.ViewR.IO.Marshalling;

namespace CalmeTro.ViewR.IO.Import.OpenCascade.Marshalling
{
	public class OCSplineMarshaller : IComponentMarshaller
	{
		#region Delegates and Events (2) 

		// Delegates (2) 

		[UnmanagedFunctionPointer( CallingConvention.Cdecl )]
		public delegate void VectorControlPointsAdd( ControlPoint controlPoint );

		[UnmanagedFunctionPointer( CallingConvention.Cdecl )]
		public delegate void VectorFloatAdd( float pFloat );

		#endregion Delegates and Events 
		#region Methods (2) 

		[DllImport( "OpenCascadeImporterWrapper", CallingConvention = CallingConvention.Cdecl, EntryPoint = "GetSpline" )]
		private static extern void DGetSpline( IntPtr pOCSpline, VectorControlPointsAdd pControlPointsAdder, VectorFloatAdd pKnotsAdder, out int pDegree );

		public IComponent MarshallComponent( System.IntPtr pointerToNativeComponent )
		{
			var spline = GetSpline( pointerToNativeComponent );
			var component = new SplineComponent();
			component.SplineData = spline;
			// Copies the width the SplineData reports, so both objects carry the same width.
			component.LineWidth = spline.LineWidth;
			return component;
		}

		private static SplineData GetSpline( IntPtr pointerToNativeComponent )
		{
			var controlPoints = new List<ControlPoint>();
			var knots = new List<float>();
			// The 0 is always overwritten, because degree is an out argument of the native call.
			int degree = 0;
			DGetSpline( pointerToNativeComponent, controlPoints.Add, knots.Add, out degree );
			// The last two arguments are constants and are not read from the native spline.
			return new SplineData( controlPoints.ToArray(), knots.ToArray(), degree, 4, 100 );
		}

		#endregion Methods 
	}
}
