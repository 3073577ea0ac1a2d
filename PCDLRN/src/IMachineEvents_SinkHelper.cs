/*
 * Receives calls from the COM event source on the IMachineEvents interface and forwards each to
 * the matching delegate field. The event provider creates and advises one helper per subscribed
 * handler and sets only one delegate field on it. Calls for the other events fall through the null
 * checks. The cookie field ties the helper to its connection so the provider can Unadvise it.
 */
using System.Runtime.InteropServices;

namespace PCDLRN
{
    /// <summary>
    /// No class interface is generated, so COM reaches the helper only through the interfaces it
    /// implements. The type is also hidden in the type library.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IMachineEvents_SinkHelper : IMachineEvents
    {
        /// <summary>
        /// Connection cookie returned by Advise; it stays zero until the provider stores it.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// One delegate per event. The null checks in the methods below turn a missing delegate
        /// into a no-op rather than a NullReferenceException.
        /// </summary>
        public IMachineEvents_LearnHitEventHandler m_LearnHitDelegate;
        public IMachineEvents_ExecuteHitEventHandler m_ExecuteHitDelegate;
        public IMachineEvents_ErrorMsgEventHandler m_ErrorMsgDelegate;
        public IMachineEvents_CommandEventHandler m_CommandDelegate;
        public IMachineEvents_ReadoutEventHandler m_ReadoutDelegate;
        public IMachineEvents_ExecuteManualScanHitEventHandler m_ExecuteManualScanHitDelegate;
        public IMachineEvents_FeatureIDEventHandler m_FeatureIDDelegate;
        public IMachineEvents_FeatureTypeEventHandler m_FeatureTypeDelegate;
        public IMachineEvents_RMSEventHandler m_RMSDelegate;
        public IMachineEvents_DistanceToTargetEventHandler m_DistanceToTargetDelegate;
        public IMachineEvents_DistanceToClosestCADEventHandler m_DistanceToClosestCADDelegate;
        public IMachineEvents_ReadoutExtEventHandler m_ReadoutExtDelegate;

        /// <summary>
        /// Forwards the six doubles unchanged and in the same order to the LearnHit delegate, if
        /// one is set.
        /// </summary>
        public void LearnHit(double x, double y, double z, double i, double j, double k)
        {
            if (m_LearnHitDelegate != null)
            {
                m_LearnHitDelegate(x, y, z, i, j, k);
            }
        }

        public void ExecuteHit(double x, double y, double z, double i, double j, double k)
        {
            if (m_ExecuteHitDelegate != null)
            {
                m_ExecuteHitDelegate(x, y, z, i, j, k);
            }
        }

        /// <summary>
        /// Passes the message and error code through unchanged.
        /// </summary>
        public void ErrorMsg(string message, int errorCode)
        {
            if (m_ErrorMsgDelegate != null)
            {
                m_ErrorMsgDelegate(message, errorCode);
            }
        }

        public void Command(int commandCode)
        {
            if (m_CommandDelegate != null)
            {
                m_CommandDelegate(commandCode);
            }
        }

        public void Readout(double x, double y, double z, double i, double j, double k)
        {
            if (m_ReadoutDelegate != null)
            {
                m_ReadoutDelegate(x, y, z, i, j, k);
            }
        }

        public void ExecuteManualScanHit(double x, double y, double z, double i, double j, double k)
        {
            if (m_ExecuteManualScanHitDelegate != null)
            {
                m_ExecuteManualScanHitDelegate(x, y, z, i, j, k);
            }
        }

        public void FeatureID(string featureId)
        {
            if (m_FeatureIDDelegate != null)
            {
                m_FeatureIDDelegate(featureId);
            }
        }

        public void FeatureType(string featureType)
        {
            if (m_FeatureTypeDelegate != null)
            {
                m_FeatureTypeDelegate(featureType);
            }
        }

        public void RMS(double rms)
        {
            if (m_RMSDelegate != null)
            {
                m_RMSDelegate(rms);
            }
        }

        /// <summary>
        /// The five values go to the delegate in the order received.
        /// </summary>
        public void DistanceToTarget(double value1, double value2, double value3, double value4, double value5)
        {
            if (m_DistanceToTargetDelegate != null)
            {
                m_DistanceToTargetDelegate(value1, value2, value3, value4, value5);
            }
        }

        public void DistanceToClosestCAD(double value1, double value2, double value3, double value4, double value5)
        {
            if (m_DistanceToClosestCADDelegate != null)
            {
                m_DistanceToClosestCADDelegate(value1, value2, value3, value4, value5);
            }
        }

        public void ReadoutExt(double value1, double value2, double value3)
        {
            if (m_ReadoutExtDelegate != null)
            {
                m_ReadoutExtDelegate(value1, value2, value3);
            }
        }

        /// <summary>
        /// Internal, so only this assembly creates helpers. Every field starts at zero or null
        /// until the provider sets the cookie and one delegate.
        /// </summary>
        internal IMachineEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_LearnHitDelegate = null;
            m_ExecuteHitDelegate = null;
            m_ErrorMsgDelegate = null;
            m_CommandDelegate = null;
            m_ReadoutDelegate = null;
            m_ExecuteManualScanHitDelegate = null;
            m_FeatureIDDelegate = null;
            m_FeatureTypeDelegate = null;
            m_RMSDelegate = null;
            m_DistanceToTargetDelegate = null;
            m_DistanceToClosestCADDelegate = null;
            m_ReadoutExtDelegate = null;
        }
    }
}
