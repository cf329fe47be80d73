// Stand-in for OpenVR's C# binding Valve.VR (openvr_api.cs + openvr_api.dll, SteamVR): not served by any registry
// here, and no SteamVR runtime or headset can run on these machines. Without a headset, Init answers as a machine
// without the runtime does (Init_InstallationNotFound, null). A test puts a headset on by setting
// OpenVR.HeadsetPose; Init then succeeds and the tracking call reports that pose for device 0 (the HMD).
namespace Valve.VR
{
    public enum EVRInitError { None, Init_InstallationNotFound }
    public enum EVRApplicationType { VRApplication_Other }
    public enum ETrackingUniverseOrigin { TrackingUniverseRawAndUncalibrated }

    public struct HmdMatrix34_t
    {
        public float m0, m1, m2, m3, m4, m5, m6, m7, m8, m9, m10, m11;
    }

    public struct HmdQuaternionf_t
    {
        public float w, x, y, z;
    }

    public struct TrackedDevicePose_t
    {
        public HmdMatrix34_t mDeviceToAbsoluteTracking;
    }

    public class OpenVR
    {
        public const uint k_unMaxTrackedDeviceCount = 64;

        /// <summary>Test hook: the pose (3x4 row-major) of an attached headset; null when none is attached.</summary>
        public static HmdMatrix34_t? HeadsetPose;

        private static CVRSystem system;
        private static CVRChaperone chaperone;

        public static CVRSystem Init(ref EVRInitError peError, EVRApplicationType eApplicationType)
        {
            if (HeadsetPose == null)
            {
                peError = EVRInitError.Init_InstallationNotFound;
                return null;
            }
            peError = EVRInitError.None;
            system = new CVRSystem();
            chaperone = new CVRChaperone();
            return system;
        }

        public static CVRChaperone Chaperone => chaperone;

        public static void Shutdown()
        {
            system = null;
            chaperone = null;
        }
    }

    public class CVRSystem
    {
        /// <summary>Fills the pose of every device slot: slot 0 holds the headset, the others stay empty.</summary>
        public void GetDeviceToAbsoluteTrackingPose(ETrackingUniverseOrigin eOrigin, float fPredictedSecondsToPhotonsFromNow, TrackedDevicePose_t[] pTrackedDevicePoseArray)
        {
            for (int i = 0; i < pTrackedDevicePoseArray.Length; i++)
                pTrackedDevicePoseArray[i] = default(TrackedDevicePose_t);
            if (pTrackedDevicePoseArray.Length > 0 && OpenVR.HeadsetPose is HmdMatrix34_t pose)
                pTrackedDevicePoseArray[0].mDeviceToAbsoluteTracking = pose;
        }
    }

    public class CVRChaperone { }
}
