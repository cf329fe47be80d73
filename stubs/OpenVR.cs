// Stand-in for OpenVR's C# binding Valve.VR (openvr_api.cs + openvr_api.dll, SteamVR): not served by any registry
// here, and no SteamVR runtime or headset can run on these machines. Without a headset, Init answers as a machine
// without the runtime does (Init_InstallationNotFound, null). A test puts a headset on by setting
// OpenVR.HeadsetPose; Init then succeeds and the tracking call reports that pose for device 0 (the HMD).
// A user does the same with the environment variable OPENVR_POSE naming a text file of 12 numbers (the 3x4
// row-major pose, e.g. "1 0 0 0  0 1 0 0  0 0 1 0"), read again on each call; while it names no file, no headset.
using System;
using System.Globalization;
using System.IO;
using System.Linq;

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

        private static readonly string poseFile = Environment.GetEnvironmentVariable("OPENVR_POSE");
        private static HmdMatrix34_t? filePose;

        // The pose file wins when there is one; a file caught half-written keeps the pose read before
        internal static HmdMatrix34_t? Pose()
        {
            if (string.IsNullOrEmpty(poseFile) || !File.Exists(poseFile))
                return HeadsetPose;
            try
            {
                float[] m = File.ReadAllText(poseFile).Split((char[])null, StringSplitOptions.RemoveEmptyEntries)
                    .Select(v => float.Parse(v, CultureInfo.InvariantCulture)).ToArray();
                if (m.Length == 12)
                    filePose = new HmdMatrix34_t { m0 = m[0], m1 = m[1], m2 = m[2], m3 = m[3], m4 = m[4], m5 = m[5],
                        m6 = m[6], m7 = m[7], m8 = m[8], m9 = m[9], m10 = m[10], m11 = m[11] };
            }
            catch (Exception) { }
            return filePose;
        }

        private static CVRSystem system;
        private static CVRChaperone chaperone;

        public static CVRSystem Init(ref EVRInitError peError, EVRApplicationType eApplicationType)
        {
            if (Pose() == null)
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
            if (pTrackedDevicePoseArray.Length > 0 && OpenVR.Pose() is HmdMatrix34_t pose)
                pTrackedDevicePoseArray[0].mDeviceToAbsoluteTracking = pose;
        }
    }

    public class CVRChaperone { }
}
