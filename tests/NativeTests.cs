/*
 * Tests of the native exports through _CppDLL, plus ConvertRawText for the camera export, covering
 * angles and range limits, byte scaling, sensitivity curves, rotations, parsing and transforming
 * incoming text, electrode currents, and loading a text file into native memory. The class is
 * unsafe because TxtFileToMemory returns an sbyte pointer. Rows copies its bytes into a managed
 * array, and FreeMemoryByte is called only after they are read.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Xunit;
using static _norvoNo.PeldeTorProgram;

namespace _norvoNo.Tests
{
    // The native library through _CppDLL, as the program calls it; expected values worked out by hand
    public unsafe class NativeTests
    {
        [Fact]
        public void AnglesLimitsAndTrackbarSteps()
        {
            Assert.Equal(Math.PI / 2, _CppDLL.ConvertToRad(90), 5);
            Assert.Equal(180, _CppDLL.ConvertToDeg((float)Math.PI), 3);
            // With the flag true, GetLargest picks by magnitude, so -3 beats 2; with false it
            // picks 2 by value. GetSmallest with true gives 1, the least magnitude.
            Assert.Equal(-3, _CppDLL.GetLargest(1, -3, 2, true));
            Assert.Equal(2, _CppDLL.GetLargest(1, -3, 2, false));
            Assert.Equal(1, _CppDLL.GetSmallest(1, -3, 2, true));
            // Out-of-range values clamp to the nearer bound whichever the flag: 25 to 20, -25 to
            // -20, 1.3 to 1.
            Assert.Equal(20, _CppDLL.CheckRangeInt(25, -20, 20, false));
            Assert.Equal(-20, _CppDLL.CheckRangeInt(-25, -20, 20, true));
            Assert.Equal(1, _CppDLL.CheckRangeFloat(1.3f, 0, 1, false));
            // grid of 4 divisions over -20..20: -20, -10, 0, 10, 20
            Assert.Equal(10, _CppDLL.RoundTrackbarCpp(true, 3, -20, 20, 4));
            // 3 lies between grid points 0 and 10: the true flag gives 10, false gives 0.
            Assert.Equal(0, _CppDLL.RoundTrackbarCpp(false, 3, -20, 20, 4));
            // 6/-8 reduces to -3/4, with the sign carried by the numerator.
            _CppDLL.ReduceFraction(6, -8, out int num, out int den);
            Assert.Equal((-3, 4), (num, den));
        }

        [Fact]
        public void ByteScaleAndPercent()
        {
            // 2.5 is half of 0..5, and 127 × 0.5 = 63.5 rounds to 64. -1 on 0..1 gives -127, so
            // negatives scale symmetrically. 127 maps back to the top, 5.
            Assert.Equal(64, _CppDLL.ConvertFloatToByte(2.5f, 0, 5));
            Assert.Equal(-127, _CppDLL.ConvertFloatToByte(-1, 0, 1));
            Assert.Equal(5, _CppDLL.ConvertByteToFloat(127, 0, 5), 4);
            // (3 − 1) / (5 − 1) = 0.5 and (-2 − 0) / 8 = -0.25, so values below the minimum give
            // negative results.
            Assert.Equal(0.5f, _CppDLL.GetPercent(3, 1, 5));
            Assert.Equal(-0.25f, _CppDLL.GetPercent(-2, 0, 8));
        }

        [Fact]
        public void SensitivityModels()
        {
            // The same arguments give 0.75 for Linear and 0.6875 for Cubic. Hill with a first
            // argument of 0 returns the second, -0.5. Logarithmic returns 0 for these arguments.
            Assert.Equal(0.75f, _CppDLL.ChnlSens((int)SensitivityModel.Linear, 0.5f, 0.5f, 0), 4);
            Assert.Equal(0.6875f, _CppDLL.ChnlSens((int)SensitivityModel.Cubic, 0.5f, 0.5f, 0), 4);
            Assert.Equal(-0.5f, _CppDLL.ChnlSens((int)SensitivityModel.Hill, 0, -0.5f, 0), 4);
            Assert.Equal(0, _CppDLL.ChnlSens((int)SensitivityModel.Logarithmic, 0.5f, 0.05f, 0.1f));
        }

        [Fact]
        public void QuaternionAndRotation()
        {
            // h = √0.5 ≈ 0.7071, so the quaternion has unit length and should come out as a
            // quarter turn in psi alone.
            float h = (float)Math.Sqrt(0.5);
            _CppDLL.QuaternionsToEuler(0, h, 0, h, out float psi, out float theta, out float phi);
            Assert.Equal(Math.PI / 2, psi, 4);
            Assert.Equal(0, theta, 4);
            Assert.Equal(0, phi, 4);
            // a quarter turn about Z (order 10, ZYX) takes the X axis to the Y axis
            float yaw = 1, pitch = 0, roll = 0;
            // The three outputs hold the rotated X axis, rounded to integers before comparing.
            _CppDLL.RMatrix(out yaw, out pitch, out roll, 0.5f, 0, 0, 10);
            Assert.Equal((0, 1, 0), ((int)Math.Round(yaw), (int)Math.Round(pitch), (int)Math.Round(roll)));
        }

        [Fact]
        public void IncomingTextIsStrippedAndTransformed()
        {
            // The first line is skipped and the time code 00:01.500 becomes 1.5 seconds. A row
            // with too few fields returns 2, and a non-numeric field returns 6.
            Assert.Equal(0, _CppDLL.StripInData("0.1,0.2\n00:01.500,10,-20.5,30\n", 1, 4, out float y, out float p, out float r, out float t));
            Assert.Equal((10f, -20.5f, 30f, 1.5f), (y, p, r, t));
            Assert.Equal(2, _CppDLL.StripInData("1,2\n", 1, 4, out y, out p, out r, out t));
            Assert.Equal(6, _CppDLL.StripInData("ab,1,2,3\n", 1, 4, out y, out p, out r, out t));

            // the values passed in are read by the native side: axis order, signs, degrees, min as dead band and max as full scale
            y = 10; p = 20; r = -5;
            // Yaw 10 over a full scale of 100 is 0.1. Pitch, with its flag false, becomes -20, and
            // -20 / 40 = -0.5. Roll -5 / 10 = -0.5. The s outputs keep the signed values before
            // scaling.
            Assert.Equal(0, _CppDLL.ApplyInputSettingsString(out y, out p, out r, 1, 2, 3, true, false, true, (int)Unit.Degrees, 0, 0,
                false, false, false, out float sy, out float sp, out float sr, 0, 100, 0, 40, 0, 10));
            Assert.Equal((0.1f, -0.5f, -0.5f), ((float)Math.Round(y, 4), (float)Math.Round(p, 4), (float)Math.Round(r, 4)));
            Assert.Equal((10f, -20f, -5f), (sy, sp, sr));
            // With axis order 4, 2, 3 and unit 1, the call returns 5 instead of 0.
            Assert.Equal(5, _CppDLL.ApplyInputSettingsString(out y, out p, out r, 4, 2, 3, true, true, true, 1, 0, 0,
                false, false, false, out sy, out sp, out sr, 0, 100, 0, 40, 0, 10));

            // a headset yaw of 270 degrees on a 0..360 source is 90 degrees to the left: -0.5 of a half turn
            y = 270; p = 0; r = 0;
            Assert.Equal(0, _CppDLL.ApplySettingsHMD(out y, out p, out r, 1, 2, 3, true, true, true, (int)Unit.Degrees, true, false, false, false, false, false));
            Assert.Equal(-0.5f, y, 4);
        }

        [Fact]
        public void ElectrodeCurrents()
        {
            // The four currents sum to zero: 1.25 − 1.5 + 0 + 0.25.
            _CppDLL.SIFTS(2, 2, 4, 1, -0.5f, out float e1, out float e2, out float e3, out float e4, out bool left);
            Assert.Equal((1.25f, -1.5f, 0f, 0.25f, true), (e1, e2, e3, e4, left));

            // all four electrodes (config 15) and all paths: yaw on e2-e3, pitch and roll shared by both sides, residual e1-e4
            _CppDLL.StimCalculation(0.5f, 0.5f, -0.25f, 2, 2, 2, 4, 4, 4, 8, 15, 1, 1, 1, -1, -1, 0, 2, 0, 0, 1, 1, 1, 1, 1, 1,
                out float yaw, out float pl, out float pr, out float rl, out float rr, out float res,
                out int i1, out int i2, out int i3, out int i4, out e1, out e2, out e3, out e4);
            // Yaw 0.5 comes out as 1, pitch splits into 0.5 per side, and roll into -0.25 per
            // side. The electrode currents again sum to zero: 1.125 + 0.25 − 1.75 + 0.375.
            Assert.Equal(new[] { 1, 0.5f, 0.5f, -0.25f, -0.25f, 0.125f }, new[] { yaw, pl, pr, rl, rr, res });
            Assert.Equal(new[] { 1, 1, 1, 1 }, new[] { i1, i2, i3, i4 });
            Assert.Equal(new[] { 1.125f, 0.25f, -1.75f, 0.375f }, new[] { e1, e2, e3, e4 });

            // two channels at most: the weakest of three axes (yaw) drops
            _CppDLL.TwoChnlDC(0.2f, 0.5f, 0.4f, 2, 2, 2, 4, 4, 4, 0, 1, 1, 1, 1, 1, 1, 1, -1, -1, 0, 2, 0, 0,
                out float oy, out float op, out float or, out float ores, out e1, out e2, out e3, out e4,
                out bool b1, out bool b2, out bool b3, out bool b4, out bool lp, out bool rp, out bool lr, out bool rrl);
            // Pitch 0.5 and roll 0.4 come out doubled as 1 and 0.8, yaw drops to 0, and the
            // currents sum to zero: 1 − 0.1 − 0.1 − 0.8.
            Assert.Equal(new[] { 0, 1, 0.8f, 0 }, new[] { oy, op, or, ores });
            Assert.Equal(new[] { 1, -0.1f, -0.1f, -0.8f }, Round(e1, e2, e3, e4));
        }

        [Fact]
        public void TextFileRowsAndErrors()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "Input Profile:\tTxtfile\nTime\tYaw\tPitch\tRoll\n14:05:09.100\t0.5\t-1\t0.25\n14:05:09.120\t1\t0\t-0.5\n14:05:09.150\t2\t0.1\t0\n");
            // The two header lines are skipped, and the steps of 20 ms and 30 ms average 25. Each
            // value becomes a byte on 127: 0.5 gives 64, 0.1 gives 13 (12.7 rounded), and 2 clamps
            // to 127.
            sbyte* rows = _CppDLL.TxtFileToMemory(file, 0, true, true, true, true, out int n, out double avg, out int error);
            Assert.Equal((0, 3, 25.0), (error, n, avg));
            Assert.Equal(new sbyte[] { 64, -127, 32, 127, 0, -64, 127, 13, 0 }, Rows(rows, 9));
            // A second free of the same pointer returns 2 rather than 1.
            Assert.Equal(1, _CppDLL.FreeMemoryByte(rows));
            Assert.Equal(2, _CppDLL.FreeMemoryByte(rows));

            // A missing file gives a null pointer, error -1 and no rows. A time code that is not
            // numeric gives -6.
            Assert.True(_CppDLL.TxtFileToMemory(file + ".missing", 0, true, true, true, true, out n, out avg, out error) == null);
            Assert.Equal((-1, 0), (error, n));
            File.WriteAllText(file, "ab:cd\t0.5\t-1\t0.25\n");
            Assert.True(_CppDLL.TxtFileToMemory(file, 0, true, true, true, true, out n, out avg, out error) == null);
            Assert.Equal(-6, error);
            File.Delete(file);
        }

        [Fact]
        public void CameraExportConvertsToAPlaybackFile()
        {
            string raw = Path.GetTempFileName(), output = raw + ".out";
            File.WriteAllText(raw, "TIME 0.000 END\nGYRO 1 -2 0.5 END\nTIME 0.010 END\nGYRO 4 0 -1 END\nTIME 0.020 END\nGYRO 2 2 2 END\n");
            // The first gyro row scaled by 4 is 0.25, -0.5 and 0.125, which give 31.75, -63.5 and
            // 15.875 on 127, rounded to 32, -64 and 16.
            string message = Marshal.PtrToStringAnsi(ConvertRawText.ConvertInsta360txt(raw, output, "TIME", "END", "GYRO", "END", true));
            Assert.StartsWith("Converted 3 samples", message);
            // rates are scaled by the largest one (4); the time codes step 10 ms
            sbyte* rows = _CppDLL.TxtFileToMemory(output, 0, true, true, true, true, out int n, out double avg, out int error);
            Assert.Equal((0, 3, 10.0), (error, n, Math.Round(avg, 6)));
            Assert.Equal(new sbyte[] { 32, -64, 16 }, Rows(rows, 3));
            _CppDLL.FreeMemoryByte(rows);
            File.Delete(raw); File.Delete(output);
        }

        /// <summary>
        /// Rounding to 4 decimals lets results like -0.1 compare equal despite float error.
        /// </summary>
        static float[] Round(params float[] v) => Array.ConvertAll(v, x => (float)Math.Round(x, 4));

        // the rows as a managed array (net48 has no Span)
        static sbyte[] Rows(sbyte* p, int n) { var a = new sbyte[n]; for (int i = 0; i < n; i++) a[i] = p[i]; return a; }
    }
}
