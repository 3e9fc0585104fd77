/*
 * Spline description laid out sequentially for native code: pointers to pinned control-point and
 * knot arrays, each with its element count, plus the degree.
 */
using System;
using System.Runtime.InteropServices;
using CalmeTro.ViewR.Data.Hierarchy;

namespace CalmeTro.ViewR.IO.Marshalling.Data
{
    [Serializable]
    [StructLayout(LayoutKind.Sequential)]
    public struct SplineTransferData
    {
        public IntPtr controlPoints;
        public int controlPointLength;
        public IntPtr knots;
        public int knotsLength;
        public int degree;       
    }
}
