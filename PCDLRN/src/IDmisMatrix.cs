/*
 * Wraps a transformation matrix over IDispatch. The matrix can be reset, normalized, built from a
 * vector, a point and a workplane, rotated by angle, point or vector, multiplied by another
 * DmisMatrix, and read one element at a time. It also transforms PointData forward or back.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace PCDLRN
{
    [ComImport]
    [Guid("DBFA4CA4-C490-11D3-91B5-00C04F796327")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("_Copy")]
    public interface IDmisMatrix
    {
        [DispId(8)]
        void Reset();

        [DispId(9)]
        void Normalize();

        [DispId(10)]
        void SetMatrix(
            [MarshalAs(UnmanagedType.Interface)] PointData Vector,
            [MarshalAs(UnmanagedType.Interface)] PointData Point,
            ENUM_PLANE_TYPE Workplane);

        [DispId(11)]
        void RotateByAngle(double Angle, ENUM_PLANE_TYPE Workplane);

        [DispId(12)]
        void RotateToPoint(double X, double Y, ENUM_PLANE_TYPE Workplane);

        [DispId(13)]
        void RotateToVector(
            [MarshalAs(UnmanagedType.Interface)] PointData Vector,
            ENUM_PLANE_TYPE Workplane);

        /// <summary>
        /// PointData is passed by ref, so the call can place a different PointData object in the
        /// caller's variable. Callers should read that variable again afterwards instead of keeping
        /// the old reference.
        /// </summary>
        [DispId(14)]
        void TransformDataBack(
            [MarshalAs(UnmanagedType.Interface)] ref PointData PointData,
            ENUM_TRANSFORMATION_TYPES TransformationType,
            ENUM_PLANE_TYPE Workplane);

        [DispId(15)]
        void TransformDataForward(
            [MarshalAs(UnmanagedType.Interface)] ref PointData PointData,
            ENUM_TRANSFORMATION_TYPES TransformationType,
            ENUM_PLANE_TYPE Workplane);

        [DispId(16)]
        double Item(int Num);

        [DispId(17)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DmisMatrix Multiply(
            [MarshalAs(UnmanagedType.Interface)] DmisMatrix SecondMatrix);
    }
}
