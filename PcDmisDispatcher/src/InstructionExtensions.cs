/*
 * Converts instruction coordinates in place from millimetres to inches by dividing each X, Y and Z
 * by 25.4. Nothing is returned and no flag records the conversion, so a second call divides again.
 */
using lanrefen.mt.v1_0_0;
using Lantezo.Schema.V1009.Common;
using Lantezo.Schema.V1009.MetILInstructions;

namespace PcDmisDispatcher
{
    public static class InstructionExtensions
    {
        public static void ToInch(this MoveAbsolute moveAbsolute)
        {
            moveAbsolute.Destination.X = moveAbsolute.Destination.X/25.4;
            moveAbsolute.Destination.Y = moveAbsolute.Destination.Y / 25.4;
            moveAbsolute.Destination.Z = moveAbsolute.Destination.Z / 25.4;
        }

        public static void ToInch(this MeasurePoint measurePoint)
        {
            measurePoint.NominalSurfacePoint.Location.X = measurePoint.NominalSurfacePoint.Location.X / 25.4;
            measurePoint.NominalSurfacePoint.Location.Y = measurePoint.NominalSurfacePoint.Location.Y / 25.4;
            measurePoint.NominalSurfacePoint.Location.Z = measurePoint.NominalSurfacePoint.Location.Z / 25.4;
        }

        /// <summary>
        /// Converts every nominal point in the collection. For example, a location of (254, 25.4,
        /// 0) becomes (10, 1, 0).
        /// </summary>
        public static void ToInch(this ScanPoints scanPoints)
        {
            foreach(var surfacePoint in scanPoints.NominalSurfacePoints)
            {
                surfacePoint.Location.X = surfacePoint.Location.X / 25.4;
                surfacePoint.Location.Y = surfacePoint.Location.Y / 25.4;
                surfacePoint.Location.Z = surfacePoint.Location.Z / 25.4;
            }
        }
    }
}
