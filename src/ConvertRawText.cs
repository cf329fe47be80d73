/*
 * Drives a form that turns a camera's raw text log into a new text file through a native library,
 * using four user-set delimiter strings and a timecode flag. The constructor loads saved camera
 * profiles and folder settings through PublicFunctions. Choosing a profile copies its delimiters
 * into the text boxes, and the two dialog buttons record full input and output paths. Converting
 * checks that every input is filled in, calls ConvertInsta360txt synchronously, shows the string
 * it returns and then raises SaveTxtFile. Layout is done by hand: on Load and on each resize every
 * control is scaled from fixed reference rectangles and font sizes, and closing the form writes
 * the settings back.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace _norvoNo;
public partial class ConvertRawText : Form
{
    /// <summary>
    /// Shared helper object; all registry, profile, message box and control formatting work in this
    /// form goes through it.
    /// </summary>
    private readonly PublicFunctions _publicFunctions;
    /// <summary>
    /// Loaded camera profiles. Lookups match a profile's name against the combo box text with Find,
    /// so when names are duplicated the first match wins.
    /// </summary>
    private readonly List<Camera> camerasList;

    /// <summary>
    /// Full path of the input file, set by the open dialog or taken from the text box by the
    /// convert button; null until one of those runs.
    /// </summary>
    private string ogTxtName;
    /// <summary>
    /// Full path of the output file, set by the save dialog once the file has been created, or
    /// taken from the text box by the convert button.
    /// </summary>
    private string newTxtName;
    /// <summary>
    /// Starting folders for the two dialogs, fixed in the constructor from the registry or from the
    /// Documents fallback.
    /// </summary>
    private readonly string openFileDirectory;
    private readonly string saveFileDirectory;
    /// <summary>
    /// Both native imports below load from this relative path.
    /// </summary>
    private const string PeldeTorDLL = @"Resources\valtaLinCppDLL.dll";

    /// <summary>
    /// Reference form size. ResizeControl divides the current client width and height by this
    /// rectangle's width and height to get the scale factors.
    /// </summary>
    Rectangle origRectForm;
    /// <summary>
    /// Reference bounds for each control at the reference form size, relative to the control's
    /// parent container; GetAdjustableSizing fills them in.
    /// </summary>
    Rectangle origRectbtnConvertTxt;
    Rectangle origRectbtnDeleteCameraProfile;
    Rectangle origRectbtnOpenNewFile;
    Rectangle origRectbtnSaveCameraProfile;
    Rectangle origRectbtnSaveFileLocation;
    Rectangle origRectbtnSelectOgFile;
    Rectangle origRectckboxTimecodes;
    Rectangle origRectcmboxCameraSelection;
    Rectangle origRectgpboxConversionSettings;
    Rectangle origRectgpboxFileSelection;
    Rectangle origRectgpboxRunProgram;
    Rectangle origRectgpboxTextLineDelimiters;
    Rectangle origRectlblAngularEnd;
    Rectangle origRectlblAngularStart;
    Rectangle origRectlblIncludeTimecodes;
    Rectangle origRectlblOgCameraType;
    Rectangle origRectlblTimeEnd;
    Rectangle origRectlblTimeStart;
    Rectangle origRectlblTitle;
    Rectangle origRectpgrsbarConversion;
    Rectangle origRecttxtboxAngularEnd;
    Rectangle origRecttxtboxAngularStart;
    Rectangle origRecttxtboxNewFileName;
    Rectangle origRecttxtboxOgFileName;
    Rectangle origRecttxtboxResult;
    Rectangle origRecttxtboxTimeEnd;
    Rectangle origRecttxtboxTimeStart;

    /// <summary>
    /// Reference font sizes in points for each control, scaled together with the bounds in
    /// ResizeControl.
    /// </summary>
    float origFontSizeForm;
    float origFontSizebtnConvertTxt;
    float origFontSizebtnDeleteCameraProfile;
    float origFontSizebtnOpenNewFile;
    float origFontSizebtnSaveCameraProfile;
    float origFontSizebtnSaveFileLocation;
    float origFontSizebtnSelectOgFile;
    float origFontSizeckboxTimecodes;
    float origFontSizecmboxCameraSelection;
    float origFontSizegpboxConversionSettings;
    float origFontSizegpboxFileSelection;
    float origFontSizegpboxRunProgram;
    float origFontSizegpboxTextLineDelimiters;
    float origFontSizelblAngularEnd;
    float origFontSizelblAngularStart;
    float origFontSizelblIncludeTimecodes;
    float origFontSizelblOgCameraType;
    float origFontSizelblTimeEnd;
    float origFontSizelblTimeStart;
    float origFontSizelblTitle;
    float origFontSizepgrsbarConversion;
    float origFontSizetxtboxAngularEnd;
    float origFontSizetxtboxAngularStart;
    float origFontSizetxtboxNewFileName;
    float origFontSizetxtboxOgFileName;
    float origFontSizetxtboxResult;
    float origFontSizetxtboxTimeEnd;
    float origFontSizetxtboxTimeStart;
    /// <summary>
    /// Native conversion call. It takes the input and output paths, the four delimiter strings
    /// marshalled as ANSI and the timecode flag, and returns a pointer to an ANSI string that
    /// btnConvertTxt_Click shows as the result.
    /// </summary>
    [DllImport(PeldeTorDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "ConvertInsta360txt")]
    public static extern IntPtr ConvertInsta360txt(string cInTxtPath, string cOutTxtPath, string cParseTimeStart, string cParseTimeEnd, string cParseVelocityStart, string cParseVelocityEnd, bool includeTimecodes);

    [DllImport(PeldeTorDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "TestFunction")]
    public static extern IntPtr TestFunction(string cInTxtPath);
    /// <summary>
    /// Current state of the timecode check box; the constructor overwrites this initial value, and
    /// the form writes it back on close.
    /// </summary>
    bool includeTimecodes = true;

    /// <summary>
    /// Constant multiplier in the font formula; at 1 it leaves the computed size unchanged.
    /// </summary>
    readonly float adjustFontScale = 1f;
    /// <summary>
    /// DPI correction for fonts, equal to 144 divided by the screen's horizontal DPI; it is
    /// computed in GetAdjustableSizing.
    /// </summary>
    float fontDpiRatio = 1f;

    /// <summary>
    /// Raised when a profile is saved. It carries the camera list, then the time start, time end,
    /// angular start and angular end texts, in that order.
    /// </summary>
    public event Action<List<Camera>, string, string, string, string> ConvertRawToGenZeroForm;
    /// <summary>
    /// Raised with the output path after a conversion call has returned.
    /// </summary>
    public event Action<String> SaveTxtFile;

    public ConvertRawText(PublicFunctions publicFunctions, Color backColor)
    {
        _publicFunctions = publicFunctions;
        // InitializeComponent has to run first, because the lines after it fill controls that it
        // creates.
        InitializeComponent(backColor);

        camerasList = new List<Camera>();
        _publicFunctions.ReadAllFromRegistry(camerasList, Defaults.defaultCamera);

        _publicFunctions.PopulateComboBox(camerasList, cmboxCameraSelection);
        includeTimecodes = publicFunctions.ReadFromRegistry<bool>("Include_Timecodes_Converion_Form");
        // Setting Checked raises CheckedChanged only when the value changes. A stored true
        // therefore switches the caption to Yes through the handler, while false leaves the
        // designer's No in place.
        ckboxTimecodes.Checked = includeTimecodes;
        openFileDirectory = _publicFunctions.ReadFromRegistry<string>("Open_File_Directory");
        // A missing or empty stored folder falls back to the user's Documents folder, built from
        // the account name; saveFileDirectory below gets the same treatment.
        if (string.IsNullOrEmpty(openFileDirectory))
        {
            openFileDirectory = @"C:\Users\" + System.Environment.UserName + @"\Documents";
        }
        saveFileDirectory = _publicFunctions.ReadFromRegistry<string>("Save_File_Directory");
        if (string.IsNullOrEmpty(saveFileDirectory))
        {
            saveFileDirectory = @"C:\Users\" + System.Environment.UserName + @"\Documents";
        }
    }

    private void ConvertRawText_Load(object sender, EventArgs e)
    {
        // Sets the reference layout and the window size before the form is first shown. The open
        // button stays disabled until a conversion has run.
        GetAdjustableSizing();
        _publicFunctions.EnableButton(btnOpenNewFile, false);
    }

    private void btnSelectOgFile_Click(object sender, EventArgs e)
    {
        using (OpenFileDialog openFileDialog = new OpenFileDialog())
        {
            openFileDialog.Filter = "Text Files|*.txt|All Files|*.*";
            openFileDialog.Title = "Select File to Convert";
            openFileDialog.InitialDirectory = openFileDirectory;

            // On cancel, ogTxtName keeps its previous value, and ControlFormatting below still
            // runs with it, even when it is null.
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                ogTxtName = openFileDialog.FileName;
                txtboxOgFileName.Text = ogTxtName; // Update a textbox with the selected file name
            }
        }
        _publicFunctions.ControlFormatting(txtboxOgFileName, ogTxtName);
    }


    private void btnSaveFileLocation_Click(object sender, EventArgs e)
    {
        using (SaveFileDialog saveFileDialog = new SaveFileDialog())
        {
            saveFileDialog.Filter = "Text Files|*.txt|All Files|*.*";
            saveFileDialog.Title = "Create New Text File";
            saveFileDialog.InitialDirectory = saveFileDirectory;
            // The dialog's own overwrite prompt is turned off. The custom message box below asks
            // instead, and only the answer that matches the Overwrite button's text lets the
            // method go on.
            saveFileDialog.OverwritePrompt = false;

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string filePath = saveFileDialog.FileName;

                if (System.IO.File.Exists(filePath))
                {
                    Button yesBtn = new Button() { Text = "Overwrite" };
                    Button noBtn = new Button() { Text = "Cancel" };
                    string decision = _publicFunctions.CustomMessageBox(false, "Already Exists", "The file already exists." +
                        "Do you want to overwrite it ?", false, yesBtn, noBtn);
                    // Any other answer returns before the stored path or the text box changes, and
                    // before ControlFormatting runs.
                    if (decision != "Overwrite")
                        return; // Exit the method without changing the file path   
                }

                // Enough to leave the new text file as blank but we want to mute the 
                //"Do you want to overwrite file" since the file should not actually exist
                using (System.IO.StreamWriter fs = System.IO.File.CreateText(filePath))
                {
                    // File.CreateText above creates the file, or truncates an existing one to zero
                    // length. A confirmed overwrite therefore empties the chosen file at once,
                    // before any conversion runs.
                    MessageBox.Show("File created successfully at " + filePath, "File Save",
                       MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // The path is stored only after the file exists, so an exception from CreateText
                // leaves the previous path in place.
                newTxtName = saveFileDialog.FileName;
                txtboxNewFileName.Text = newTxtName; // Update a textbox with the selected file name 
            }
        }
        _publicFunctions.ControlFormatting(txtboxNewFileName, newTxtName);
    }

    /// <summary>
    /// When the camera profile is saved, first the function writes the
    /// profile to the registry and saves and the camera name as a 
    /// class level string variable
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnSaveCameraProfile_Click(object sender, EventArgs e)
    {
        // Find returns null when no profile has the selected name, and that null is passed on to
        // SaveProfile.
        Camera selectedCamera = camerasList.Find(u => u.name == cmboxCameraSelection.Text);
        string saveName = cmboxCameraSelection.Text;

        // The event is raised before the profile is saved and carries the text box contents as
        // they stand.
        ConvertRawToGenZeroForm?.Invoke(camerasList, txtboxTimeStart.Text, txtboxTimeEnd.Text, txtboxAngularStart.Text, txtboxAngularEnd.Text);
        _publicFunctions.SaveProfile(selectedCamera, camerasList, saveName);
    }

    /// <summary>
    /// Action and function created to push form string configuirations back to the
    /// Generate Zero Form to update and draw the line configurations on the graphs
    /// </summary>
    public void GenZeroToConvertRawForm(Camera newCamera, string newName)
    {
        // The camera has to be in the list before SelectedItem is set. Setting it triggers the
        // SelectedIndexChanged handler, which looks the name up in camerasList to fill the
        // delimiter boxes. No check is made for a name that already exists.
        camerasList.Add(newCamera);
        cmboxCameraSelection.Items.Add(newName);
        _publicFunctions.WriteToRegistry(newCamera, newName);
        cmboxCameraSelection.SelectedItem = newName;
    }

    private void btnDeleteCameraProfile_Click(object sender, EventArgs e)
    {
        String name = cmboxCameraSelection.Text;
        _publicFunctions.DeleteProfile(camerasList, name, cmboxCameraSelection);
    }

    private void cmboxCameraSelection_SelectedIndexChanged(object sender, EventArgs e)
    {
        String selectedName = cmboxCameraSelection.Text;
        Camera selectedCamera = camerasList.Find(u => u.name == selectedName);
        // When no profile matches, the four delimiter boxes keep their current text.
        if (selectedCamera != null)
        {
            txtboxTimeStart.Text = selectedCamera.parseTimeStart;
            txtboxTimeEnd.Text = selectedCamera.parseTimeEnd;
            txtboxAngularStart.Text = selectedCamera.parseVelocityStart;
            txtboxAngularEnd.Text = selectedCamera.parseVelocityEnd;
        }
    }

    private void ckboxTimecodes_CheckedChanged(object sender, EventArgs e)
    {
        // The caption follows the state: Yes when checked, No otherwise.
        if (ckboxTimecodes.Checked)
        {
            includeTimecodes = true;
            ckboxTimecodes.Text = "Yes";
        }
        else
        {
            includeTimecodes = false;
            ckboxTimecodes.Text = "No";
        }
    }

    private void btnConvertTxt_Click(object sender, EventArgs e)
    {
        // The checks run in this order, and the first empty box shows its message and stops the
        // conversion. Only emptiness is tested, not whether the files exist.
        if (string.IsNullOrEmpty(txtboxOgFileName.Text))
        {
            Button okBtn = new Button() { Text = "OK" };
            _publicFunctions.CustomMessageBox(false, "ERROR", "Please Select an Input File", false, okBtn);
            return;
        }
        if (string.IsNullOrEmpty(txtboxNewFileName.Text))
        {
            Button okBtn = new Button() { Text = "OK" };
            _publicFunctions.CustomMessageBox(false, "ERROR", "Please Select an Hardware File", false, okBtn);
            return;
        }
        if (string.IsNullOrEmpty(txtboxTimeStart.Text))
        {
            Button okBtn = new Button() { Text = "OK" };
            _publicFunctions.CustomMessageBox(false, "ERROR", "Please add a Start Delimiter for Time", false, okBtn);
            return;
        }
        if (string.IsNullOrEmpty(txtboxTimeEnd.Text))
        {
            Button okBtn = new Button() { Text = "OK" };
            _publicFunctions.CustomMessageBox(false, "ERROR", "Please add a Stop Delimiter for Time", false, okBtn);
            return;
        }
        if (string.IsNullOrEmpty(txtboxAngularStart.Text))
        {
            Button okBtn = new Button() { Text = "OK" };
            _publicFunctions.CustomMessageBox(false, "ERROR", "Please add a Start Delimiter for Angular Velocity", false, okBtn);
            return;
        }
        if (string.IsNullOrEmpty(txtboxAngularEnd.Text))
        {
            Button okBtn = new Button() { Text = "OK" };
            _publicFunctions.CustomMessageBox(false, "ERROR", "Please add a Stop Delimiter for Angular Velocity", false, okBtn);
            return;
        }

        // The conversion runs synchronously on the UI thread, so the bar is reset to 0 before the
        // call and set to 100 only after it returns.
        pgrsbarConversion.Value = 0;
        // A path typed into a box replaces the one picked with the dialogs (which the box may show
        // shortened), and is used when none was picked
        if (txtboxOgFileName.Modified || ogTxtName == null) ogTxtName = txtboxOgFileName.Text;
        if (txtboxNewFileName.Modified || newTxtName == null) newTxtName = txtboxNewFileName.Text;
        // The delimiters go to the native function in time start, time end, angular start, angular
        // end order, so the angular boxes fill the velocity parameters. The bool is marshalled
        // with the default four-byte Win32 BOOL layout.
        IntPtr ptr = ConvertInsta360txt(ogTxtName, newTxtName, txtboxTimeStart.Text, txtboxTimeEnd.Text, txtboxAngularStart.Text, txtboxAngularEnd.Text, includeTimecodes);
        // PtrToStringAnsi copies the native string into a managed one. A null pointer yields null,
        // which leaves the result box empty.
        txtboxResult.Text = Marshal.PtrToStringAnsi(ptr);
        pgrsbarConversion.Value = 100;
        // Enabling the button here means it only works once newTxtName holds the output path used
        // by a run.
        _publicFunctions.EnableButton(btnOpenNewFile, true);


        // Fires only after a conversion has returned, with the output path.
        SaveTxtFile?.Invoke(newTxtName);
    }

    private void btnOpenNewFile_Click(object sender, EventArgs e)
    {
        // The stored path is handed to Process.Start. Only Win32Exception is caught here; other
        // exceptions propagate.
        string filePath = newTxtName;

        try
        {
            // Open the text file with the default text editor
            Process.Start(filePath);
        }
        catch (System.ComponentModel.Win32Exception)
        {
            // File not found exception, show an error message
            MessageBox.Show("File not found: " + filePath);
        }
    }

    /// <summary>
    /// Scales one control from its reference bounds and font by the ratio of the current client
    /// size to origRectForm. For example, with a 335 by 543 client against the 670 by 1086
    /// reference, both scales are 0.5. btnConvertTxt at (20, 43, 249, 50) then moves to (10, 21)
    /// with size 124 by 25 after truncation. Its 10-point font becomes 10 × 0.5 × 1.5 × 1 = 7.5
    /// points when the screen is 96 DPI.
    /// </summary>
    private void ResizeControl(Control control, Rectangle originalControlRect, float originalFontSize)
    {
        float scaleX = ((float)this.ClientRectangle.Width / (float)this.origRectForm.Width);
        float scaleY = ((float)this.ClientRectangle.Height / (float)this.origRectForm.Height);


        float newX = originalControlRect.Location.X * scaleX;
        float newY = originalControlRect.Location.Y * scaleY;
        control.Location = new Point((int)newX, (int)newY);

        int newWidth = (int)(originalControlRect.Width * scaleX);
        int newHeight = (int)(originalControlRect.Height * scaleY);
        control.Width = newWidth;
        control.Height = newHeight;

        // Adjust the font size
        float smallerScale = scaleX;
        // The font uses the smaller of the two scales, so the text follows whichever dimension
        // shrank more.
        if (scaleX >= scaleY)
        {
            smallerScale = scaleY;
        }

        float newFontSize = originalFontSize * smallerScale * fontDpiRatio * adjustFontScale;
        // A zero-sized client, as when the form is minimized, gives a scale and font size of zero.
        // The font is then left alone, since a Font cannot be built with a size of zero.
        if (newFontSize > 0)
        {
            control.Font = new Font(control.Font.FontFamily, newFontSize, control.Font.Style);

        }

    }
    /// <summary>
    /// This handler is wired to both SizeChanged and Resize, so it can run twice for one change.
    /// After rescaling, it passes the stored full paths back to ControlFormatting for both file
    /// boxes.
    /// </summary>
    private void ConvertRawText_Resize(object sender, EventArgs e)
    {
        ResizeChildrenControls();
        _publicFunctions.ControlFormatting(txtboxOgFileName, ogTxtName);
        _publicFunctions.ControlFormatting(txtboxNewFileName, newTxtName);
    }

    /// <summary>
    /// Each control is scaled from its own reference pair. A new control needs a rect field, a font
    /// field, values in GetAdjustableSizing and a line here, or it will not scale.
    /// </summary>
    private void ResizeChildrenControls()
    {

        ResizeControl(btnConvertTxt, origRectbtnConvertTxt, origFontSizebtnConvertTxt);
        ResizeControl(btnDeleteCameraProfile, origRectbtnDeleteCameraProfile, origFontSizebtnDeleteCameraProfile);
        ResizeControl(btnOpenNewFile, origRectbtnOpenNewFile, origFontSizebtnOpenNewFile);
        ResizeControl(btnSaveCameraProfile, origRectbtnSaveCameraProfile, origFontSizebtnSaveCameraProfile);
        ResizeControl(btnSaveFileLocation, origRectbtnSaveFileLocation, origFontSizebtnSaveFileLocation);
        ResizeControl(btnSelectOgFile, origRectbtnSelectOgFile, origFontSizebtnSelectOgFile);
        ResizeControl(ckboxTimecodes, origRectckboxTimecodes, origFontSizeckboxTimecodes);
        ResizeControl(cmboxCameraSelection, origRectcmboxCameraSelection, origFontSizecmboxCameraSelection);
        ResizeControl(gpboxConversionSettings, origRectgpboxConversionSettings, origFontSizegpboxConversionSettings);
        ResizeControl(gpboxFileSelection, origRectgpboxFileSelection, origFontSizegpboxFileSelection);
        ResizeControl(gpboxRunProgram, origRectgpboxRunProgram, origFontSizegpboxRunProgram);
        ResizeControl(gpboxTextLineDelimiters, origRectgpboxTextLineDelimiters, origFontSizegpboxTextLineDelimiters);
        ResizeControl(lblAngularEnd, origRectlblAngularEnd, origFontSizelblAngularEnd);
        ResizeControl(lblAngularStart, origRectlblAngularStart, origFontSizelblAngularStart);
        ResizeControl(lblIncludeTimecodes, origRectlblIncludeTimecodes, origFontSizelblIncludeTimecodes);
        ResizeControl(lblOgCameraType, origRectlblOgCameraType, origFontSizelblOgCameraType);
        ResizeControl(lblTimeEnd, origRectlblTimeEnd, origFontSizelblTimeEnd);
        ResizeControl(lblTimeStart, origRectlblTimeStart, origFontSizelblTimeStart);
        ResizeControl(lblTitle, origRectlblTitle, origFontSizelblTitle);
        ResizeControl(pgrsbarConversion, origRectpgrsbarConversion, origFontSizepgrsbarConversion);
        ResizeControl(txtboxAngularEnd, origRecttxtboxAngularEnd, origFontSizetxtboxAngularEnd);
        ResizeControl(txtboxAngularStart, origRecttxtboxAngularStart, origFontSizetxtboxAngularStart);
        ResizeControl(txtboxNewFileName, origRecttxtboxNewFileName, origFontSizetxtboxNewFileName);
        ResizeControl(txtboxOgFileName, origRecttxtboxOgFileName, origFontSizetxtboxOgFileName);
        ResizeControl(txtboxResult, origRecttxtboxResult, origFontSizetxtboxResult);
        ResizeControl(txtboxTimeEnd, origRecttxtboxTimeEnd, origFontSizetxtboxTimeEnd);
        ResizeControl(txtboxTimeStart, origRecttxtboxTimeStart, origFontSizetxtboxTimeStart);
    }

    private void GetDefaultSizing()
    {
    }

    /// <summary>
    /// Fills the reference bounds and fonts, which describe a 670 by 1086 layout. It then sizes the
    /// window from the screen and lays out the controls.
    /// </summary>
    private void GetAdjustableSizing()
    {
        origRectForm = new Rectangle(380, 380, 670, 1086);
        origRectlblTitle = new Rectangle(14, 14, 625, 65);
        origRectgpboxFileSelection = new Rectangle(24, 94, 600, 150);
        origRectgpboxConversionSettings = new Rectangle(43, 272, 562, 166);
        origRectgpboxTextLineDelimiters = new Rectangle(43, 468, 562, 282);
        origRectgpboxRunProgram = new Rectangle(24, 780, 600, 221);
        origRecttxtboxNewFileName = new Rectangle(331, 35, 250, 35);
        origRecttxtboxOgFileName = new Rectangle(20, 35, 250, 35);
        origRectbtnSaveFileLocation = new Rectangle(331, 81, 250, 50);
        origRectbtnSelectOgFile = new Rectangle(20, 81, 250, 50);
        origRectckboxTimecodes = new Rectangle(477, 27, 71, 32);
        origRectcmboxCameraSelection = new Rectangle(193, 36, 350, 34);
        origRectlblIncludeTimecodes = new Rectangle(275, 27, 198, 28);
        origRectlblOgCameraType = new Rectangle(14, 44, 158, 28);
        origRecttxtboxAngularEnd = new Rectangle(220, 220, 320, 35);
        origRecttxtboxAngularStart = new Rectangle(220, 170, 320, 35);
        origRecttxtboxTimeStart = new Rectangle(220, 70, 320, 35);
        origRectlblAngularEnd = new Rectangle(10, 227, 183, 28);
        origRectlblAngularStart = new Rectangle(10, 177, 192, 28);
        origRectlblTimeStart = new Rectangle(10, 77, 163, 28);
        origRectpgrsbarConversion = new Rectangle(34, 116, 532, 34);
        origRecttxtboxResult = new Rectangle(19, 173, 562, 30);
        origRectbtnOpenNewFile = new Rectangle(331, 43, 250, 50);
        origRectbtnConvertTxt = new Rectangle(20, 43, 249, 50);
        origRectbtnSaveCameraProfile = new Rectangle(19, 89, 231, 50);
        origRectbtnDeleteCameraProfile = new Rectangle(312, 89, 231, 50);
        origRecttxtboxTimeEnd = new Rectangle(220, 120, 320, 35);
        origRectlblTimeEnd = new Rectangle(11, 127, 154, 28);

        origFontSizeForm = 8.0f;
        origFontSizelblTitle = 24.0f;
        origFontSizegpboxFileSelection = 10.0f;
        origFontSizegpboxConversionSettings = 10.0f;
        origFontSizegpboxTextLineDelimiters = 10.0f;
        origFontSizegpboxRunProgram = 10.0f;
        origFontSizetxtboxNewFileName = 9.0f;
        origFontSizetxtboxOgFileName = 9.0f;
        origFontSizebtnSaveFileLocation = 10.0f;
        origFontSizebtnSelectOgFile = 10.0f;
        origFontSizeckboxTimecodes = 11.0f;
        origFontSizecmboxCameraSelection = 10.0f;
        origFontSizelblIncludeTimecodes = 11.0f;
        origFontSizelblOgCameraType = 11.0f;
        origFontSizetxtboxAngularEnd = 9.0f;
        origFontSizetxtboxAngularStart = 9.0f;
        origFontSizetxtboxTimeStart = 9.0f;
        origFontSizelblAngularEnd = 11.0f;
        origFontSizelblAngularStart = 11.0f;
        origFontSizelblTimeStart = 11.0f;
        origFontSizepgrsbarConversion = 10.0f;
        origFontSizetxtboxResult = 9.0f;
        origFontSizebtnOpenNewFile = 10.0f;
        origFontSizebtnConvertTxt = 10.0f;
        origFontSizebtnSaveCameraProfile = 10.0f;
        origFontSizebtnDeleteCameraProfile = 10.0f;
        origFontSizetxtboxTimeEnd = 9.0f;
        origFontSizelblTimeEnd = 11.0f;

        //This is the resolution this program was created at, given that this is a highly 
        //adjustable program, we try to do the best we can
        //adjusting the window to the ideal screen size, possible desktop sizes range from 480 x 320 to 
        //Full HD 1920x1080 and greater. Given the contrasting aspect ratios between the two edge cases,
        //we have to slightly reduce the size such that the program adjusts well for both.

        int screenHeight = Screen.FromControl(this).Bounds.Height;
        int screenWidth = Screen.FromControl(this).Bounds.Width;
        float formRatio = (float)origRectForm.Width / (float)origRectForm.Height;

        float newFormHeight;
        // The window height is the shorter screen side divided by 1.5, and the width keeps the
        // reference aspect ratio. For example, on a 1920 by 1080 screen the height is 720, and the
        // width is 720 × 670 / 1086 ≈ 444.2, which rounds to 444.
        if (screenHeight < screenWidth)
        {
            newFormHeight = (float)screenHeight / 1.5f;
        }
        else
        {
            newFormHeight = (float)screenWidth / 1.5f;
        }
        float newFormWidth = newFormHeight * formRatio;

        int finalHeight = (int)Math.Round(newFormHeight);
        int finalWidth = (int)Math.Round(newFormWidth);

        float dpiX;
        using (Graphics g = Graphics.FromHwnd(IntPtr.Zero))
        {
            dpiX = g.DpiX;
        }
        // This gives 1.5 at 96 DPI and 1 at 144 DPI, so fonts are scaled against a 144-DPI
        // reference.
        this.fontDpiRatio = 144 / dpiX;

        // Setting Size raises the resize events only when the size actually changes. The explicit
        // call after it lays out the controls even when it does not.
        this.Size = new Size(finalWidth, finalHeight);
        ResizeChildrenControls();
    }

    private void ConvertRawText_FormClosed(object sender, FormClosedEventArgs e)
    {
        // Settings are written back under the same keys the constructor reads them from.
        _publicFunctions.WriteToRegistry(includeTimecodes, "Include_Timecodes_Converion_Form");
        if (openFileDirectory != null)
        {
            _publicFunctions.WriteToRegistry(openFileDirectory, "Open_File_Directory");
        }
        if (saveFileDirectory != null)
        {
            _publicFunctions.WriteToRegistry(saveFileDirectory, "Save_File_Directory");
        }
        _publicFunctions.SetLastSavedProfile<Camera>(this);
    }

    /// <summary>
    /// Replaces the text of the four delimiter boxes without changing the selected profile or
    /// camerasList.
    /// </summary>
    public void SetCameraValues(string timeStart, string timeEnd, string angularStart, string angularEnd)
    {
        txtboxTimeStart.Text = timeStart;
        txtboxTimeEnd.Text = timeEnd;
        txtboxAngularStart.Text = angularStart;
        txtboxAngularEnd.Text = angularEnd;
    }
}
