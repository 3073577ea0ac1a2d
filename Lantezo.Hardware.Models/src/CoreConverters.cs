/*
 * Converts geometry between the schema's interface types and the AMShared model types, in both
 * directions, for bounding boxes, quaternions, vectors, points and 4x4 transforms. Matrix Data is
 * read as sixteen values in row order: the upper-left 3x3 block fills three row vectors, and the
 * fourth column of the first three rows becomes the offset. Writing a transform back always emits
 * 0, 0, 0, 1 as the last row, so any other bottom row read in is lost on a round trip.
 */
using AMShared.Models;
using NexusPlatform.SdcSchema.lanrefen.mt.v1_0_0;
using Quaternion = AMShared.Models.Quaternion;
using Vector3 = AMShared.Models.Vector3;

namespace Lantezo.Hardware.Models;

public static class CoreConverters
{
    public static AxisAlignedBoundingBox ToAMShared(this ISdcRange3 aabb) => new AxisAlignedBoundingBox()
    {
        Maximum = ToAMSharedPoint3(aabb.Maximum),
        Minimum = ToAMSharedPoint3(aabb.Minimum)
    };

    /// <summary>
    /// Each corner goes through the Point3 overload of ToSchema, and the cast types the result as
    /// the schema vector interface.
    /// </summary>
    public static SdcRange3 ToSchema(this AxisAlignedBoundingBox aabb) => new()
    {
        Maximum = (ISdcVector3)ToSchema(aabb.Maximum),
        Minimum = (ISdcVector3)ToSchema(aabb.Minimum)
    };
    
    /// <summary>
    /// Xyzw holds W last, in slots 0 to 3; ToSchema passes components in the same order, so a round
    /// trip keeps them in place.
    /// </summary>
    public static Quaternion ToAMShared(this ISdcQuaternion quaternion)
    {
        return new Quaternion()
        {
            X = quaternion.Xyzw[0],
            Y = quaternion.Xyzw[1],
            Z = quaternion.Xyzw[2],
            W = quaternion.Xyzw[3],
        };
    }

    public static SdcQuaternion ToSchema(this Quaternion quaternion) => new(quaternion.X, 
        quaternion.Y, quaternion.Z, quaternion.W);
    
    public static Vector3 ToAMShared(this ISdcVector3 vector3) => new(vector3.Data[0], vector3.Data[1],
        vector3.Data[2]);

    /// <summary>
    /// Reads the same three slots as the Vector3 overload but produces a point.
    /// </summary>
    public static Point3 ToAMSharedPoint3(this ISdcVector3 vector3) => new Point3(vector3.Data[0], vector3.Data[1],
        vector3.Data[2]);

    /// <summary>
    /// For example, a translation of (5, 6, 7) sits at Data[3], Data[7] and Data[11] and becomes
    /// Offset; Data[12] to Data[15] are never read.
    /// </summary>
    public static Transform3 ToAMShared(this ISdcMatrix4 matrix) => new()
    {
        Row0 = new Vector3()
        {
            I = matrix.Data[0],
            J = matrix.Data[1],
            K = matrix.Data[2]
        },
        Row1 = new Vector3()
        {
            I = matrix.Data[4],
            J = matrix.Data[5],
            K = matrix.Data[6]
        },
        Row2 = new Vector3()
        {
            I = matrix.Data[8],
            J = matrix.Data[9],
            K = matrix.Data[10]
        },
        Offset = new Point3()
        {
            X = matrix.Data[3],
            Y = matrix.Data[7],
            Z = matrix.Data[11]
        }
    };

    public static SdcVector3 ToSchema(this Vector3 vector3) =>
        new(vector3.I, vector3.J, vector3.K);

    public static SdcVector3 ToSchema(this Point3 point3) =>
        new(point3.X, point3.Y, point3.Z);

    public static SdcMatrix4 ToSchema(this Transform3 transform3) =>
        new(transform3.Row0.I, transform3.Row0.J, transform3.Row0.K, transform3.Offset.X,
            transform3.Row1.I, transform3.Row1.J, transform3.Row1.K, transform3.Offset.Y,
            transform3.Row2.I, transform3.Row2.J, transform3.Row2.K, transform3.Offset.Z,
            0, 0, 0, 1);
}
