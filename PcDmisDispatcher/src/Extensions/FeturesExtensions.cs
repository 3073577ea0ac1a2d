/*
 * Converts feature geometry in place from millimetres to inches by dividing by 25.4. Only the
 * members listed in each overload are scaled, namely position or centre coordinates and linear
 * sizes; all other members are left unchanged. Nothing records that a conversion has been done, so
 * calling an overload twice divides twice. Each overload reads its Position or Center object
 * without a null check.
 */
using BRIVAVO.Models.Features;
using Vector = BRIVAVO.Models.Features.Vector;

namespace PcDmisDispatcher.Extensions
{
    public static class FeturesExtensions
    {
        /// <summary>
        /// Only the plane's position is scaled.
        /// </summary>
        public static void ToInch(this Plane plane)
        {
            plane.Position.X /= 25.4;
            plane.Position.Y /= 25.4;
            plane.Position.Z /= 25.4;
        }
        public static void ToInch(this DerivedLine line) 
        {
            line.Center.X /= 25.4;
            line.Center.Y /= 25.4;
            line.Center.Z /= 25.4;
            // Length is a linear size, so it is scaled like the coordinates: 254 mm becomes 10 in.
            line.Length /= 25.4;
        }
        public static void ToInch(this SurfaceLine surfaceLine)
        {
            surfaceLine.Center.X /= 25.4;
            surfaceLine.Center.Y /= 25.4;
            surfaceLine.Center.Z /= 25.4;
            surfaceLine.Length /= 25.4;
        }
        public static void ToInch(this Circle circle)
        {
            circle.Position.X /= 25.4;
            circle.Position.Y /= 25.4;
            circle.Position.Z /= 25.4;
            // Example: a diameter of 50.8 mm becomes 2.0 in.
            circle.Diameter /= 25.4;
        }
        public static void ToInch(this Ellipse ellipse)
        {
            ellipse.Position.X /= 25.4;
            ellipse.Position.Y /= 25.4;
            ellipse.Position.Z /= 25.4;
            // Both axes of the ellipse are scaled by the same factor, so the ratio between them
            // stays the same.
            ellipse.MajorDiameter /= 25.4;
            ellipse.MinorDiameter /= 25.4;
        }
        public static void ToInch(this Cylinder cylinder)
        {
            cylinder.Center.X /= 25.4;
            cylinder.Center.Y /= 25.4;
            cylinder.Center.Z /= 25.4;
            cylinder.Length /= 25.4;
            cylinder.Diameter /= 25.4;

        }
        public static void ToInch(this Sphere sphere)
        {
            sphere.Position.X /= 25.4;
            sphere.Position.Y /= 25.4;
            sphere.Position.Z /= 25.4;
            sphere.Diameter /= 25.4;
        }
        public static void ToInch(this Width width)
        {
            width.Center.X /= 25.4;
            width.Center.Y /= 25.4;
            width.Center.Z /= 25.4;
            // Size is treated as a linear distance and scaled.
            width.Size /= 25.4;
        }
        public static void ToInch(this Cone cone)
        {
            cone.Center.X /= 25.4;
            cone.Center.Y /= 25.4;
            cone.Center.Z /= 25.4;
            cone.Length /= 25.4;
            // Only SizeAtCenter and Length are scaled; no other cone member is changed.
            cone.SizeAtCenter /= 25.4;
        }

    }
}
