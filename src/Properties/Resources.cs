// Blank placeholders for the program's missing art: every image is a new transparent 16x16 bitmap
// (a new one on each read, as a designer-generated resource gives), and both SDK installation guides
// are a blank one-page PDF.
using System.Drawing;
using System.Text;

namespace _norvoNo.Properties
{
    internal static class Resources
    {
        private static Bitmap Blank() => new Bitmap(16, 16);

        private static byte[] BlankPdf() => Encoding.ASCII.GetBytes(
            "%PDF-1.4\n1 0 obj<</Type/Catalog/Pages 2 0 R>>endobj\n2 0 obj<</Type/Pages/Kids[3 0 R]/Count 1>>endobj\n" +
            "3 0 obj<</Type/Page/Parent 2 0 R/MediaBox[0 0 612 792]>>endobj\nxref\n0 4\n0000000000 65535 f \n" +
            "0000000009 00000 n \n0000000052 00000 n \n0000000101 00000 n \ntrailer<</Size 4/Root 1 0 R>>\nstartxref\n164\n%%EOF\n");

        internal static Bitmap GUI__Head_Rotation_Profile2 => Blank();
        internal static Bitmap GUI__Head_Rotation_Top => Blank();
        internal static Bitmap GUI__Pitch_Electrode_LeftSide_Negative => Blank();
        internal static Bitmap GUI__Pitch_Rotation_Negative => Blank();
        internal static Bitmap GUI__Pitch_Rotation_Positive => Blank();
        internal static Bitmap GUI__Plane_Rotations_Pitch_Down => Blank();
        internal static Bitmap GUI__Plane_Rotations_Pitch_Up => Blank();
        internal static Bitmap GUI__Plane_Rotations_Roll_Left => Blank();
        internal static Bitmap GUI__Plane_Rotations_Roll_Right => Blank();
        internal static Bitmap GUI__Plane_Rotations_Yaw_Right => Blank();
        internal static Bitmap GUI__Residual_Electrode_Horizontal_Negative => Blank();
        internal static Bitmap GUI__Residual_Electrode_Vert_Positive => Blank();
        internal static Bitmap GUI__Roll_Electrode_LeftSide_Negative => Blank();
        internal static Bitmap GUI__Roll_Rotation_Negative => Blank();
        internal static Bitmap GUI__Roll_Rotation_Positive => Blank();
        internal static Bitmap GUI__Yaw_Electrode_Negative => Blank();
        internal static Bitmap GUI__Yaw_Rotation_Positive => Blank();
        internal static Bitmap GardaNia_Logo_Horizontal_White => Blank();
        internal static Bitmap Icons_Autoscroll => Blank();
        internal static Bitmap Icons_BackgroundDark => Blank();
        internal static Bitmap Icons_ConvertTxtfile => Blank();
        internal static Bitmap Icons_DeleteProfile => Blank();
        internal static Bitmap Icons_DeleteTxtxfile => Blank();
        internal static Bitmap Icons_FileLocation => Blank();
        internal static Bitmap Icons_GameController => Blank();
        internal static Bitmap Icons_GameControllerAdd => Blank();
        internal static Bitmap Icons_GameControllerOverride => Blank();
        internal static Bitmap Icons_GameControllerReady => Blank();
        internal static Bitmap Icons_GameControllerStandby => Blank();
        internal static Bitmap Icons_GameControllerStim => Blank();
        internal static Bitmap Icons_InputName => Blank();
        internal static Bitmap Icons_NewTxtfile => Blank();
        internal static Bitmap Icons_Reset => Blank();
        internal static Bitmap Icons_SaveProfile => Blank();
        internal static Bitmap Icons_Settings => Blank();
        internal static Bitmap Icons_Timestamp => Blank();

        internal static byte[] Microsoft_Flight_Simulator_2020_SDK_Installation_Guide => BlankPdf();
        internal static byte[] Microsoft_Flight_Simulator_2024_SDK_Installation_Guide => BlankPdf();
    }
}
