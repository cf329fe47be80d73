/*
 * Lets the user edit one ModelViewer's orientation, zoom and lighting through ten sliders with ±
 * icons, and switch, reset, save or delete the profiles listed in a combo box. Construction sets
 * each slider from the viewer, attaches the ValueChanged handlers, then fills the combo box.
 * Choosing a profile copies it into the viewer and moves the sliders. Every slider move writes
 * straight into the shared _modelViewer, so the view follows as the user drags. One slider unit is
 * 5° of rotation, 20 of zoom, 5 of light position and 5% of a light strength.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace _norvoNo
{
    /// <summary>
    /// Settings window that edits one ModelViewer in place. Sliders hold scaled integers, and each
    /// ValueChanged handler converts back to the viewer's units and updates the value label.
    /// </summary>
    public class ModelAdjust : Form
    {
        /// <summary>
        /// The viewer being edited: every slider handler and every profile selection writes into
        /// this same object.
        /// </summary>
        private readonly ModelViewer _modelViewer;
        /// <summary>
        /// Saved profiles, found by name; the combo box lists their names in list order, and where
        /// names repeat the first match wins.
        /// </summary>
        private readonly List<ModelViewer> _modelViewersList;
        /// <summary>
        /// Profile saving and deleting go through this object.
        /// </summary>
        private readonly PublicFunctions _publicFunctions;

        private IContainer components = null;
        private ComboBox cmboxModelSelection;
        private PictureBox pcboxModelDeleteProfile;
        private PictureBox pcboxModelReset;
        private PictureBox pcboxModelSaveProfile;
        private GroupBox gpboxModelOrient;
        private PictureBox pcboxOrientRollPlus;
        private PictureBox pcboxOrientPitchPlus;
        private PictureBox pcboxOrientRollMinus;
        private PictureBox pcboxOrientYawPlus;
        private PictureBox pcboxOrientPitchMinus;
        private Label lblOrientYaw;
        private PictureBox pcboxOrientYawMinus;
        private Label lblOrientRollVal;
        private TrackBar trkbarOrientRoll;
        private Label lblOrientRoll;
        private Label lblOrientPitchVal;
        private TrackBar trkbarOrientPitch;
        private Label lblOrientPitch;
        private Label lblOrientYawVal;
        private TrackBar trkbarOrientYaw;
        private Label lblModelProfile;
        private GroupBox gpboxLightControl;
        private PictureBox pcboxOrientZoomPlus;
        private PictureBox pcboxOrientZoomMinus;
        private Label lblOrientZoomVal;
        private TrackBar trkbarOrientZoom;
        private Label lblOrientZoom;
        private PictureBox pcboxLight_ZPlus;
        private PictureBox pcboxLight_YPlus;
        private PictureBox pcboxLight_ZMinus;
        private PictureBox pcboxLight_XPlus;
        private PictureBox pcboxLight_YMinus;
        private Label lblLight_X;
        private PictureBox pcboxLight_XMinus;
        private Label lblLight_ZVal;
        private TrackBar trkbarLight_Z;
        private Label lblLight_Z;
        private Label lblLight_YVal;
        private TrackBar trkbarLight_Y;
        private Label lblLight_Y;
        private Label lblLight_XVal;
        private TrackBar trkbarLight_X;
        private PictureBox pcboxSpecularPlus;
        private PictureBox pcboxDiffusePlus;
        private PictureBox pcboxSpecularMinus;
        private PictureBox pcboxAmbientPlus;
        private PictureBox pcboxDiffuseMinus;
        private Label lblAmbient;
        private PictureBox pcboxAmbientMinus;
        private Label lblSpecularVal;
        private TrackBar trkbarSpecular;
        private Label lblSpecular;
        private Label lblDiffuseVal;
        private TrackBar trkbarDiffuse;
        private Label lblDiffuse;
        private Label lblAmbientVal;
        private TrackBar trkbarAmbient;

        public ModelAdjust(ModelViewer modelViewer, List<ModelViewer> modelViewersList, PublicFunctions publicFunctions)
        {
            InitializeComponent();
            _modelViewer = modelViewer;
            _modelViewersList = modelViewersList;
            _publicFunctions = publicFunctions;
            // Needs _modelViewer, so it runs after the fields are set; it attaches the
            // ValueChanged handlers before the combo box is filled, so the selection made there
            // already drives the sliders and the view.
            InitializeTrackBars();
            // Setting SelectedItem here raises SelectedIndexChanged, so a listed name is loaded at
            // once through UpdateModelViewer.
            InitializeComboBox();
        }

        private void InitializeComboBox()
        {
            // Clearing first keeps names from doubling when a save rebuilds the list; the
            // selection is then restored by name.
            cmboxModelSelection.Items.Clear();
            cmboxModelSelection.Items.AddRange(_modelViewersList.Select(v => v.name).ToArray());
            cmboxModelSelection.SelectedItem = _modelViewer.name;
        }

        private void cmboxModelSelection_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no selection there is no profile to load.
            if (cmboxModelSelection.SelectedItem == null)
            {
                return;
            }

            string selectedName = cmboxModelSelection.SelectedItem.ToString();
            // Matched by exact, case-sensitive name; with duplicate names only the first is
            // loaded.
            ModelViewer selectedViewer = _modelViewersList.FirstOrDefault(v => v.name == selectedName);

            if (selectedViewer != null)
            {
                UpdateModelViewer(selectedViewer);
            }
            else
            {
                MessageBox.Show($"Model '{selectedName}' not found in the list.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// The whole profile is copied into _modelViewer, so the live view shows it and a later
        /// save writes it under its own name. The sliders are set first: their ValueChanged
        /// handlers write the rounded slider positions, which the exact values then replace.
        /// </summary>
        private void UpdateModelViewer(ModelViewer selectedViewer)
        {
            UpdateTrackBars(selectedViewer);
            _modelViewer.name = selectedViewer.name;
            _modelViewer.model = selectedViewer.model;
            _modelViewer.SetBaseOrientation(selectedViewer.orientation);
            _modelViewer.SetZoom(selectedViewer.zoom);
            _modelViewer.SetLightSettings(selectedViewer.light.yaw, selectedViewer.light.pitch, selectedViewer.light.roll, selectedViewer.ambient, selectedViewer.diffuse, selectedViewer.specular);
            // Called last, after the model and every setting have been copied in.
            _modelViewer.LoadSTL();
        }

        private void pcboxModelSaveProfile_Click(object sender, EventArgs e)
        {
            // Saved under the name the view holds, which a selection in the list copies in; a view
            // whose name is not listed has nothing selected. The list is then rebuilt so a newly
            // saved name appears.
            _publicFunctions.SaveProfile(_modelViewer, _modelViewersList, _modelViewer.name);
            InitializeComboBox();
        }

        private void pcboxModelDeleteProfile_Click(object sender, EventArgs e)
        {
            // Nothing is selected while the view's model is not listed, and then nothing is deleted.
            if (cmboxModelSelection.SelectedItem == null)
            {
                return;
            }
            // The combo box is passed along with the list, and this handler does not rebuild its
            // items itself.
            _publicFunctions.DeleteProfile(_modelViewersList, cmboxModelSelection.SelectedItem.ToString(), cmboxModelSelection);
        }

        /// <summary>
        /// Sets each slider's range and start from the viewer, then attaches the handlers that map
        /// slider moves back into it.
        /// </summary>
        private void InitializeTrackBars()
        {
            // The cast binds before the division, so this is truncating integer division: a yaw of
            // -47.9 becomes -47, then slider 9. Yaw and pitch are stored with the opposite sign to
            // the slider, and roll is not. The result is held within -36..36 (about ±180°).
            ConfigureTrackBar(trkbarOrientYaw, lblOrientYawVal, -36, 36, (int)_modelViewer.orientation.yaw / (-5), 9, 3);
            ConfigureTrackBar(trkbarOrientPitch, lblOrientPitchVal, -36, 36, (int)_modelViewer.orientation.pitch / (-5), 9, 3);
            ConfigureTrackBar(trkbarOrientRoll, lblOrientRollVal, -36, 36, (int)_modelViewer.orientation.roll / 5, 9, 3);
            // Zoom moves 20 per slider unit, so -25..25 covers -500..500; the designer's -50..50
            // range is replaced here.
            ConfigureTrackBar(trkbarOrientZoom, lblOrientZoomVal, -25, 25, (int)_modelViewer.zoom / 20, 5, 1);
            // Light position moves 5 per unit, -10..10 covering -50..50, and keeps its sign,
            // unlike yaw and pitch.
            ConfigureTrackBar(trkbarLight_X, lblLight_XVal, -10, 10, (int)_modelViewer.light.yaw / 5, 2, 1);
            ConfigureTrackBar(trkbarLight_Y, lblLight_YVal, -10, 10, (int)_modelViewer.light.pitch / 5, 2, 1);
            ConfigureTrackBar(trkbarLight_Z, lblLight_ZVal, -10, 10, (int)_modelViewer.light.roll / 5, 2, 1);
            // Strengths run 0..1 in 0.05 steps: an ambient of 0.5 becomes slider 10. The cast
            // wraps the product, so 0.33 gives 6.6, truncated to 6.
            ConfigureTrackBar(trkbarAmbient, lblAmbientVal, 0, 20, (int)(_modelViewer.ambient * 20), 5, 2);
            ConfigureTrackBar(trkbarDiffuse, lblDiffuseVal, 0, 20, (int)(_modelViewer.diffuse * 20), 5, 2);
            ConfigureTrackBar(trkbarSpecular, lblSpecularVal, 0, 20, (int)(_modelViewer.specular * 20), 5, 2);

            // Attached only after ConfigureTrackBar has set the start positions, so those settings
            // did not write back into the viewer.
            trkbarOrientYaw.ValueChanged += (s, e) =>
            {
                // Stores a whole multiple of 5: slider 9 gives yaw -45, so any finer stored angle
                // is lost once this slider moves.
                _modelViewer.orientation.yaw = trkbarOrientYaw.Value * -5;
                _modelViewer.SetBaseOrientation(_modelViewer.orientation);
                lblOrientYawVal.Text = $"{trkbarOrientYaw.Value * -5}°";
            };

            trkbarOrientPitch.ValueChanged += (s, e) =>
            {
                _modelViewer.orientation.pitch = trkbarOrientPitch.Value * -5;
                _modelViewer.SetBaseOrientation(_modelViewer.orientation);
                lblOrientPitchVal.Text = $"{trkbarOrientPitch.Value * -5}°";
            };

            trkbarOrientRoll.ValueChanged += (s, e) =>
            {
                _modelViewer.orientation.roll = trkbarOrientRoll.Value * 5;
                _modelViewer.SetBaseOrientation(_modelViewer.orientation);
                lblOrientRollVal.Text = $"{trkbarOrientRoll.Value * 5}°";
            };

            trkbarOrientZoom.ValueChanged += (s, e) =>
            {
                // Slider -3 sets a zoom of -60.
                _modelViewer.SetZoom(trkbarOrientZoom.Value * 20);
                lblOrientZoomVal.Text = $"{trkbarOrientZoom.Value * 20}";
            };

            trkbarLight_X.ValueChanged += (s, e) =>
            {
                // SetLightSettings takes all six values, so each light handler passes the viewer's
                // current values for the other five and changes only its own.
                _modelViewer.SetLightSettings(trkbarLight_X.Value * 5, _modelViewer.light.pitch, _modelViewer.light.roll, _modelViewer.ambient, _modelViewer.diffuse, _modelViewer.specular);
                lblLight_XVal.Text = $"{trkbarLight_X.Value * 5}";
            };

            trkbarLight_Y.ValueChanged += (s, e) =>
            {
                _modelViewer.SetLightSettings(_modelViewer.light.yaw, trkbarLight_Y.Value * 5, _modelViewer.light.roll, _modelViewer.ambient, _modelViewer.diffuse, _modelViewer.specular);
                lblLight_YVal.Text = $"{trkbarLight_Y.Value * 5}";
            };

            trkbarLight_Z.ValueChanged += (s, e) =>
            {
                _modelViewer.SetLightSettings(_modelViewer.light.yaw, _modelViewer.light.pitch, trkbarLight_Z.Value * 5, _modelViewer.ambient, _modelViewer.diffuse, _modelViewer.specular);
                lblLight_ZVal.Text = $"{trkbarLight_Z.Value * 5}";
            };

            trkbarAmbient.ValueChanged += (s, e) =>
            {
                // The float cast keeps the fraction: slider 7 gives 0.35, where integer division
                // would give 0.
                _modelViewer.SetLightSettings(_modelViewer.light.yaw, _modelViewer.light.pitch, _modelViewer.light.roll, trkbarAmbient.Value / (float)20, _modelViewer.diffuse, _modelViewer.specular);
                // Shown as a percentage of the same amount, slider 7 reading 35%.
                lblAmbientVal.Text = $"{trkbarAmbient.Value * 5}%";
            };

            trkbarDiffuse.ValueChanged += (s, e) =>
            {
                _modelViewer.SetLightSettings(_modelViewer.light.yaw, _modelViewer.light.pitch, _modelViewer.light.roll, _modelViewer.ambient, trkbarDiffuse.Value / (float)20, _modelViewer.specular);
                lblDiffuseVal.Text = $"{trkbarDiffuse.Value * 5}%";
            };

            trkbarSpecular.ValueChanged += (s, e) =>
            {
                _modelViewer.SetLightSettings(_modelViewer.light.yaw, _modelViewer.light.pitch, _modelViewer.light.roll, _modelViewer.ambient, _modelViewer.diffuse, trkbarSpecular.Value / (float)20);
                lblSpecularVal.Text = $"{trkbarSpecular.Value * 5}%";
            };

            // All twenty ± icons share one handler, which finds its slider from the icon's name,
            // so each icon must keep the pcbox…Plus or pcbox…Minus form of its slider's name.
            foreach (PictureBox icon in new[] { pcboxOrientYawMinus, pcboxOrientYawPlus, pcboxOrientPitchMinus, pcboxOrientPitchPlus,
                pcboxOrientRollMinus, pcboxOrientRollPlus, pcboxOrientZoomMinus, pcboxOrientZoomPlus, pcboxLight_XMinus, pcboxLight_XPlus,
                pcboxLight_YMinus, pcboxLight_YPlus, pcboxLight_ZMinus, pcboxLight_ZPlus, pcboxAmbientMinus, pcboxAmbientPlus,
                pcboxDiffuseMinus, pcboxDiffusePlus, pcboxSpecularMinus, pcboxSpecularPlus })
            {
                // The designer wires no Click for these icons; this is their only handler.
                icon.Click += pcboxStep_Click;
            }
        }

        private void UpdateTrackBars(ModelViewer viewer)
        {
            // The same truncating conversion as InitializeTrackBars, held within range: a yaw of
            // 200° gives -40, held at -36.
            trkbarOrientYaw.Value = InRange(trkbarOrientYaw, (int)viewer.orientation.yaw / (-5));
            // If Value changed, ValueChanged has already written rounded text; this line then
            // shows the exact stored value, -47.9° rather than -45°.
            lblOrientYawVal.Text = $"{viewer.orientation.yaw}°";

            trkbarOrientPitch.Value = InRange(trkbarOrientPitch, (int)viewer.orientation.pitch / (-5));
            lblOrientPitchVal.Text = $"{viewer.orientation.pitch}°";

            trkbarOrientRoll.Value = InRange(trkbarOrientRoll, (int)viewer.orientation.roll / 5);
            lblOrientRollVal.Text = $"{viewer.orientation.roll}°";

            // Zoom 130 truncates to slider 6, while the label keeps 130.
            trkbarOrientZoom.Value = InRange(trkbarOrientZoom, (int)viewer.zoom / 20);
            lblOrientZoomVal.Text = $"{viewer.zoom}";

            trkbarLight_X.Value = InRange(trkbarLight_X, (int)viewer.light.yaw / 5);
            lblLight_XVal.Text = $"{viewer.light.yaw}";

            trkbarLight_Y.Value = InRange(trkbarLight_Y, (int)viewer.light.pitch / 5);
            lblLight_YVal.Text = $"{viewer.light.pitch}";

            trkbarLight_Z.Value = InRange(trkbarLight_Z, (int)viewer.light.roll / 5);
            lblLight_ZVal.Text = $"{viewer.light.roll}";

            trkbarAmbient.Value = InRange(trkbarAmbient, (int)(viewer.ambient * 20));
            // The stored fraction is shown as a percentage, so 0.5 reads 50%, the same text the
            // slider handler gives for slider 10.
            lblAmbientVal.Text = $"{viewer.ambient * 100}%";

            trkbarDiffuse.Value = InRange(trkbarDiffuse, (int)(viewer.diffuse * 20));
            lblDiffuseVal.Text = $"{viewer.diffuse * 100}%";

            trkbarSpecular.Value = InRange(trkbarSpecular, (int)(viewer.specular * 20));
            lblSpecularVal.Text = $"{viewer.specular * 100}%";
        }

        /// <summary>
        /// The range is set before Value, so InRange clamps against the new limits rather than the
        /// designer's.
        /// </summary>
        private void ConfigureTrackBar(TrackBar trackBar, Label label, int min, int max, int value, int largeChange, int smallChange)
        {
            trackBar.Minimum = min;
            trackBar.Maximum = max;
            trackBar.Value = InRange(trackBar, value);
            trackBar.LargeChange = largeChange;
            trackBar.SmallChange = smallChange;
            // Ticks fall one LargeChange apart: every 9 units, or 45°, on the rotation sliders.
            trackBar.TickFrequency = largeChange;
            // Shows the raw slider position, not the scaled value; the first ValueChanged replaces it
            // with scaled text.
            label.Text = $"{value}";
        }

        // A stored value outside the slider's range (for example a yaw of 200°) is held at the end
        private static int InRange(TrackBar trackBar, int value)
        {
            // Used before every assignment to Value, since a TrackBar rejects a value outside
            // Minimum..Maximum with an exception.
            return PeldeTorProgram._CppDLL.CheckRangeInt(value, trackBar.Minimum, trackBar.Maximum, false);
        }

        // Reset brings the selected profile's saved values back into the view and the sliders
        private void pcboxModelReset_Click(object sender, EventArgs e)
        {
            // The handler uses neither sender nor args and reads the combo box's current
            // selection, so with nothing selected Reset does nothing.
            cmboxModelSelection_SelectedIndexChanged(sender, e);
        }

        // Each ± icon steps the slider named like it (pcboxLight_XPlus steps trkbarLight_X) by SmallChange
        private void pcboxStep_Click(object sender, EventArgs e)
        {
            string name = ((Control)sender).Name;
            // For pcboxOrientZoomMinus this looks up trkbarOrientZoom; the search covers child
            // controls because the sliders sit inside the two group boxes, and the first match is
            // used.
            TrackBar trackBar = (TrackBar)Controls.Find(name.Replace("pcbox", "trkbar").Replace("Plus", "").Replace("Minus", ""), true)[0];
            // Steps by the SmallChange set in ConfigureTrackBar: Plus on yaw moves 3 units, so yaw
            // goes 15° lower. At an end the held value equals the current one and ValueChanged
            // does not fire.
            trackBar.Value = InRange(trackBar, trackBar.Value + (name.EndsWith("Plus") ? trackBar.SmallChange : -trackBar.SmallChange));
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never creates components, so it stays null and only the base
            // disposal runs.
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls. Every slider's range, steps, ticks and start value, and
        /// the placeholder texts such as 0.00 and 1.25 mA, are overwritten by ConfigureTrackBar
        /// during construction.
        /// </summary>
        private void InitializeComponent()
        {
            this.cmboxModelSelection = new System.Windows.Forms.ComboBox();
            this.lblModelProfile = new System.Windows.Forms.Label();
            this.pcboxModelSaveProfile = new System.Windows.Forms.PictureBox();
            this.pcboxModelReset = new System.Windows.Forms.PictureBox();
            this.pcboxModelDeleteProfile = new System.Windows.Forms.PictureBox();
            this.trkbarOrientYaw = new System.Windows.Forms.TrackBar();
            this.lblOrientYawVal = new System.Windows.Forms.Label();
            this.lblOrientPitch = new System.Windows.Forms.Label();
            this.trkbarOrientPitch = new System.Windows.Forms.TrackBar();
            this.gpboxModelOrient = new System.Windows.Forms.GroupBox();
            this.pcboxOrientZoomPlus = new System.Windows.Forms.PictureBox();
            this.pcboxOrientZoomMinus = new System.Windows.Forms.PictureBox();
            this.lblOrientZoomVal = new System.Windows.Forms.Label();
            this.trkbarOrientZoom = new System.Windows.Forms.TrackBar();
            this.lblOrientZoom = new System.Windows.Forms.Label();
            this.pcboxOrientRollPlus = new System.Windows.Forms.PictureBox();
            this.pcboxOrientPitchPlus = new System.Windows.Forms.PictureBox();
            this.pcboxOrientRollMinus = new System.Windows.Forms.PictureBox();
            this.pcboxOrientYawPlus = new System.Windows.Forms.PictureBox();
            this.pcboxOrientPitchMinus = new System.Windows.Forms.PictureBox();
            this.pcboxOrientYawMinus = new System.Windows.Forms.PictureBox();
            this.lblOrientRollVal = new System.Windows.Forms.Label();
            this.trkbarOrientRoll = new System.Windows.Forms.TrackBar();
            this.lblOrientRoll = new System.Windows.Forms.Label();
            this.lblOrientPitchVal = new System.Windows.Forms.Label();
            this.lblOrientYaw = new System.Windows.Forms.Label();
            this.gpboxLightControl = new System.Windows.Forms.GroupBox();
            this.pcboxSpecularPlus = new System.Windows.Forms.PictureBox();
            this.pcboxDiffusePlus = new System.Windows.Forms.PictureBox();
            this.pcboxSpecularMinus = new System.Windows.Forms.PictureBox();
            this.pcboxAmbientPlus = new System.Windows.Forms.PictureBox();
            this.pcboxDiffuseMinus = new System.Windows.Forms.PictureBox();
            this.lblAmbient = new System.Windows.Forms.Label();
            this.pcboxAmbientMinus = new System.Windows.Forms.PictureBox();
            this.lblSpecularVal = new System.Windows.Forms.Label();
            this.trkbarSpecular = new System.Windows.Forms.TrackBar();
            this.lblSpecular = new System.Windows.Forms.Label();
            this.lblDiffuseVal = new System.Windows.Forms.Label();
            this.trkbarDiffuse = new System.Windows.Forms.TrackBar();
            this.lblDiffuse = new System.Windows.Forms.Label();
            this.lblAmbientVal = new System.Windows.Forms.Label();
            this.trkbarAmbient = new System.Windows.Forms.TrackBar();
            this.pcboxLight_ZPlus = new System.Windows.Forms.PictureBox();
            this.pcboxLight_YPlus = new System.Windows.Forms.PictureBox();
            this.pcboxLight_ZMinus = new System.Windows.Forms.PictureBox();
            this.pcboxLight_XPlus = new System.Windows.Forms.PictureBox();
            this.pcboxLight_YMinus = new System.Windows.Forms.PictureBox();
            this.lblLight_X = new System.Windows.Forms.Label();
            this.pcboxLight_XMinus = new System.Windows.Forms.PictureBox();
            this.lblLight_ZVal = new System.Windows.Forms.Label();
            this.trkbarLight_Z = new System.Windows.Forms.TrackBar();
            this.lblLight_Z = new System.Windows.Forms.Label();
            this.lblLight_YVal = new System.Windows.Forms.Label();
            this.trkbarLight_Y = new System.Windows.Forms.TrackBar();
            this.lblLight_Y = new System.Windows.Forms.Label();
            this.lblLight_XVal = new System.Windows.Forms.Label();
            this.trkbarLight_X = new System.Windows.Forms.TrackBar();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxModelSaveProfile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxModelReset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxModelDeleteProfile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkbarOrientYaw)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkbarOrientPitch)).BeginInit();
            this.gpboxModelOrient.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxOrientZoomPlus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxOrientZoomMinus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkbarOrientZoom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxOrientRollPlus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxOrientPitchPlus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxOrientRollMinus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxOrientYawPlus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxOrientPitchMinus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxOrientYawMinus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkbarOrientRoll)).BeginInit();
            this.gpboxLightControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxSpecularPlus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxDiffusePlus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxSpecularMinus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxAmbientPlus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxDiffuseMinus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxAmbientMinus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkbarSpecular)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkbarDiffuse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkbarAmbient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxLight_ZPlus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxLight_YPlus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxLight_ZMinus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxLight_XPlus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxLight_YMinus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxLight_XMinus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkbarLight_Z)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkbarLight_Y)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkbarLight_X)).BeginInit();
            this.SuspendLayout();
            // 
            // cmboxModelSelection
            // 
            this.cmboxModelSelection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmboxModelSelection.Font = new System.Drawing.Font("Maven Pro", 8F);
            this.cmboxModelSelection.FormattingEnabled = true;
            this.cmboxModelSelection.Location = new System.Drawing.Point(93, 11);
            this.cmboxModelSelection.Margin = new System.Windows.Forms.Padding(10);
            this.cmboxModelSelection.Name = "cmboxModelSelection";
            this.cmboxModelSelection.Size = new System.Drawing.Size(120, 23);
            this.cmboxModelSelection.TabIndex = 1;
            this.cmboxModelSelection.SelectedIndexChanged += new System.EventHandler(this.cmboxModelSelection_SelectedIndexChanged);
            // 
            // lblModelProfile
            // 
            this.lblModelProfile.AutoSize = true;
            this.lblModelProfile.Font = new System.Drawing.Font("Maven Pro Medium", 8F);
            this.lblModelProfile.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblModelProfile.Location = new System.Drawing.Point(13, 19);
            this.lblModelProfile.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblModelProfile.Name = "lblModelProfile";
            this.lblModelProfile.Size = new System.Drawing.Size(73, 15);
            this.lblModelProfile.TabIndex = 0;
            this.lblModelProfile.Tag = "MavenProMed";
            this.lblModelProfile.Text = "Model Profile";
            // 
            // pcboxModelSaveProfile
            // 
            this.pcboxModelSaveProfile.BackColor = System.Drawing.Color.Transparent;
            this.pcboxModelSaveProfile.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pcboxModelSaveProfile.Image = global::_norvoNo.Properties.Resources.Icons_SaveProfile;
            this.pcboxModelSaveProfile.Location = new System.Drawing.Point(218, 11);
            this.pcboxModelSaveProfile.Margin = new System.Windows.Forms.Padding(5);
            this.pcboxModelSaveProfile.Name = "pcboxModelSaveProfile";
            this.pcboxModelSaveProfile.Size = new System.Drawing.Size(30, 23);
            this.pcboxModelSaveProfile.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcboxModelSaveProfile.TabIndex = 81;
            this.pcboxModelSaveProfile.TabStop = false;
            this.pcboxModelSaveProfile.Click += new System.EventHandler(this.pcboxModelSaveProfile_Click);
            // 
            // pcboxModelReset
            // 
            this.pcboxModelReset.BackColor = System.Drawing.Color.Transparent;
            this.pcboxModelReset.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pcboxModelReset.Image = global::_norvoNo.Properties.Resources.Icons_Reset;
            this.pcboxModelReset.Location = new System.Drawing.Point(298, 11);
            this.pcboxModelReset.Margin = new System.Windows.Forms.Padding(5);
            this.pcboxModelReset.Name = "pcboxModelReset";
            this.pcboxModelReset.Size = new System.Drawing.Size(23, 23);
            this.pcboxModelReset.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcboxModelReset.TabIndex = 77;
            this.pcboxModelReset.TabStop = false;
            this.pcboxModelReset.Click += new System.EventHandler(this.pcboxModelReset_Click);
            // 
            // pcboxModelDeleteProfile
            // 
            this.pcboxModelDeleteProfile.BackColor = System.Drawing.Color.Transparent;
            this.pcboxModelDeleteProfile.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pcboxModelDeleteProfile.Image = global::_norvoNo.Properties.Resources.Icons_DeleteProfile;
            this.pcboxModelDeleteProfile.Location = new System.Drawing.Point(258, 11);
            this.pcboxModelDeleteProfile.Margin = new System.Windows.Forms.Padding(5);
            this.pcboxModelDeleteProfile.Name = "pcboxModelDeleteProfile";
            this.pcboxModelDeleteProfile.Size = new System.Drawing.Size(30, 23);
            this.pcboxModelDeleteProfile.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcboxModelDeleteProfile.TabIndex = 82;
            this.pcboxModelDeleteProfile.TabStop = false;
            this.pcboxModelDeleteProfile.Click += new System.EventHandler(this.pcboxModelDeleteProfile_Click);
            // 
            // trkbarOrientYaw
            // 
            this.trkbarOrientYaw.AutoSize = false;
            this.trkbarOrientYaw.Cursor = System.Windows.Forms.Cursors.Default;
            this.trkbarOrientYaw.LargeChange = 9;
            this.trkbarOrientYaw.Location = new System.Drawing.Point(77, 25);
            this.trkbarOrientYaw.Margin = new System.Windows.Forms.Padding(5);
            this.trkbarOrientYaw.Maximum = 36;
            this.trkbarOrientYaw.Minimum = -36;
            this.trkbarOrientYaw.Name = "trkbarOrientYaw";
            this.trkbarOrientYaw.Size = new System.Drawing.Size(243, 18);
            this.trkbarOrientYaw.SmallChange = 2;
            this.trkbarOrientYaw.TabIndex = 1;
            this.trkbarOrientYaw.TickFrequency = 9;
            // 
            // lblOrientYawVal
            // 
            this.lblOrientYawVal.AutoSize = true;
            this.lblOrientYawVal.Font = new System.Drawing.Font("Maven Pro SemiBold", 9F, System.Drawing.FontStyle.Bold);
            this.lblOrientYawVal.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblOrientYawVal.Location = new System.Drawing.Point(339, 25);
            this.lblOrientYawVal.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblOrientYawVal.Name = "lblOrientYawVal";
            this.lblOrientYawVal.Size = new System.Drawing.Size(34, 16);
            this.lblOrientYawVal.TabIndex = 6;
            this.lblOrientYawVal.Tag = "MavenProBlk";
            this.lblOrientYawVal.Text = "0.00";
            // 
            // lblOrientPitch
            // 
            this.lblOrientPitch.AutoSize = true;
            this.lblOrientPitch.Font = new System.Drawing.Font("Maven Pro", 8.249999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOrientPitch.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblOrientPitch.Location = new System.Drawing.Point(3, 55);
            this.lblOrientPitch.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblOrientPitch.Name = "lblOrientPitch";
            this.lblOrientPitch.Size = new System.Drawing.Size(59, 15);
            this.lblOrientPitch.TabIndex = 11;
            this.lblOrientPitch.Tag = "";
            this.lblOrientPitch.Text = "Rotation Y";
            // 
            // trkbarOrientPitch
            // 
            this.trkbarOrientPitch.AutoSize = false;
            this.trkbarOrientPitch.Cursor = System.Windows.Forms.Cursors.Default;
            this.trkbarOrientPitch.LargeChange = 9;
            this.trkbarOrientPitch.Location = new System.Drawing.Point(77, 55);
            this.trkbarOrientPitch.Margin = new System.Windows.Forms.Padding(5);
            this.trkbarOrientPitch.Maximum = 36;
            this.trkbarOrientPitch.Minimum = -36;
            this.trkbarOrientPitch.Name = "trkbarOrientPitch";
            this.trkbarOrientPitch.Size = new System.Drawing.Size(243, 18);
            this.trkbarOrientPitch.SmallChange = 2;
            this.trkbarOrientPitch.TabIndex = 10;
            this.trkbarOrientPitch.TickFrequency = 9;
            // 
            // gpboxModelOrient
            // 
            this.gpboxModelOrient.Controls.Add(this.pcboxOrientZoomPlus);
            this.gpboxModelOrient.Controls.Add(this.pcboxOrientZoomMinus);
            this.gpboxModelOrient.Controls.Add(this.lblOrientZoomVal);
            this.gpboxModelOrient.Controls.Add(this.trkbarOrientZoom);
            this.gpboxModelOrient.Controls.Add(this.lblOrientZoom);
            this.gpboxModelOrient.Controls.Add(this.pcboxOrientRollPlus);
            this.gpboxModelOrient.Controls.Add(this.pcboxOrientPitchPlus);
            this.gpboxModelOrient.Controls.Add(this.pcboxOrientRollMinus);
            this.gpboxModelOrient.Controls.Add(this.pcboxOrientYawPlus);
            this.gpboxModelOrient.Controls.Add(this.pcboxOrientPitchMinus);
            this.gpboxModelOrient.Controls.Add(this.pcboxOrientYawMinus);
            this.gpboxModelOrient.Controls.Add(this.lblOrientRollVal);
            this.gpboxModelOrient.Controls.Add(this.trkbarOrientRoll);
            this.gpboxModelOrient.Controls.Add(this.lblOrientRoll);
            this.gpboxModelOrient.Controls.Add(this.lblOrientPitchVal);
            this.gpboxModelOrient.Controls.Add(this.trkbarOrientPitch);
            this.gpboxModelOrient.Controls.Add(this.lblOrientPitch);
            this.gpboxModelOrient.Controls.Add(this.lblOrientYawVal);
            this.gpboxModelOrient.Controls.Add(this.trkbarOrientYaw);
            this.gpboxModelOrient.Controls.Add(this.lblOrientYaw);
            this.gpboxModelOrient.Font = new System.Drawing.Font("Maven Pro Medium", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpboxModelOrient.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.gpboxModelOrient.Location = new System.Drawing.Point(16, 44);
            this.gpboxModelOrient.Margin = new System.Windows.Forms.Padding(10, 10, 5, 15);
            this.gpboxModelOrient.Name = "gpboxModelOrient";
            this.gpboxModelOrient.Padding = new System.Windows.Forms.Padding(0);
            this.gpboxModelOrient.Size = new System.Drawing.Size(400, 149);
            this.gpboxModelOrient.TabIndex = 23;
            this.gpboxModelOrient.TabStop = false;
            this.gpboxModelOrient.Tag = "MavenProMed";
            this.gpboxModelOrient.Text = "Model Orientation";
            // 
            // pcboxOrientZoomPlus
            // 
            this.pcboxOrientZoomPlus.Location = new System.Drawing.Point(317, 121);
            this.pcboxOrientZoomPlus.Margin = new System.Windows.Forms.Padding(5);
            this.pcboxOrientZoomPlus.Name = "pcboxOrientZoomPlus";
            this.pcboxOrientZoomPlus.Size = new System.Drawing.Size(15, 15);
            this.pcboxOrientZoomPlus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcboxOrientZoomPlus.TabIndex = 41;
            this.pcboxOrientZoomPlus.TabStop = false;
            // 
            // pcboxOrientZoomMinus
            // 
            this.pcboxOrientZoomMinus.Location = new System.Drawing.Point(65, 121);
            this.pcboxOrientZoomMinus.Margin = new System.Windows.Forms.Padding(5);
            this.pcboxOrientZoomMinus.Name = "pcboxOrientZoomMinus";
            this.pcboxOrientZoomMinus.Size = new System.Drawing.Size(15, 15);
            this.pcboxOrientZoomMinus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcboxOrientZoomMinus.TabIndex = 40;
            this.pcboxOrientZoomMinus.TabStop = false;
            // 
            // lblOrientZoomVal
            // 
            this.lblOrientZoomVal.AutoSize = true;
            this.lblOrientZoomVal.Font = new System.Drawing.Font("Maven Pro SemiBold", 9F, System.Drawing.FontStyle.Bold);
            this.lblOrientZoomVal.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblOrientZoomVal.Location = new System.Drawing.Point(339, 121);
            this.lblOrientZoomVal.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblOrientZoomVal.Name = "lblOrientZoomVal";
            this.lblOrientZoomVal.Size = new System.Drawing.Size(34, 16);
            this.lblOrientZoomVal.TabIndex = 39;
            this.lblOrientZoomVal.Tag = "MavenProBlk";
            this.lblOrientZoomVal.Text = "0.00";
            // 
            // trkbarOrientZoom
            // 
            this.trkbarOrientZoom.AutoSize = false;
            this.trkbarOrientZoom.Cursor = System.Windows.Forms.Cursors.Default;
            this.trkbarOrientZoom.LargeChange = 10;
            this.trkbarOrientZoom.Location = new System.Drawing.Point(77, 121);
            this.trkbarOrientZoom.Margin = new System.Windows.Forms.Padding(5);
            this.trkbarOrientZoom.Maximum = 50;
            this.trkbarOrientZoom.Minimum = -50;
            this.trkbarOrientZoom.Name = "trkbarOrientZoom";
            this.trkbarOrientZoom.Size = new System.Drawing.Size(243, 18);
            this.trkbarOrientZoom.SmallChange = 5;
            this.trkbarOrientZoom.TabIndex = 37;
            this.trkbarOrientZoom.TickFrequency = 10;
            // 
            // lblOrientZoom
            // 
            this.lblOrientZoom.AutoSize = true;
            this.lblOrientZoom.Font = new System.Drawing.Font("Maven Pro", 8.249999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOrientZoom.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblOrientZoom.Location = new System.Drawing.Point(3, 121);
            this.lblOrientZoom.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblOrientZoom.Name = "lblOrientZoom";
            this.lblOrientZoom.Size = new System.Drawing.Size(36, 15);
            this.lblOrientZoom.TabIndex = 38;
            this.lblOrientZoom.Tag = "";
            this.lblOrientZoom.Text = "Zoom";
            // 
            // pcboxOrientRollPlus
            // 
            this.pcboxOrientRollPlus.Location = new System.Drawing.Point(317, 85);
            this.pcboxOrientRollPlus.Margin = new System.Windows.Forms.Padding(5);
            this.pcboxOrientRollPlus.Name = "pcboxOrientRollPlus";
            this.pcboxOrientRollPlus.Size = new System.Drawing.Size(15, 15);
            this.pcboxOrientRollPlus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcboxOrientRollPlus.TabIndex = 34;
            this.pcboxOrientRollPlus.TabStop = false;
            // 
            // pcboxOrientPitchPlus
            // 
            this.pcboxOrientPitchPlus.Location = new System.Drawing.Point(317, 55);
            this.pcboxOrientPitchPlus.Margin = new System.Windows.Forms.Padding(5);
            this.pcboxOrientPitchPlus.Name = "pcboxOrientPitchPlus";
            this.pcboxOrientPitchPlus.Size = new System.Drawing.Size(15, 15);
            this.pcboxOrientPitchPlus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcboxOrientPitchPlus.TabIndex = 36;
            this.pcboxOrientPitchPlus.TabStop = false;
            // 
            // pcboxOrientRollMinus
            // 
            this.pcboxOrientRollMinus.Location = new System.Drawing.Point(65, 88);
            this.pcboxOrientRollMinus.Margin = new System.Windows.Forms.Padding(5);
            this.pcboxOrientRollMinus.Name = "pcboxOrientRollMinus";
            this.pcboxOrientRollMinus.Size = new System.Drawing.Size(15, 15);
            this.pcboxOrientRollMinus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcboxOrientRollMinus.TabIndex = 33;
            this.pcboxOrientRollMinus.TabStop = false;
            // 
            // pcboxOrientYawPlus
            // 
            this.pcboxOrientYawPlus.Location = new System.Drawing.Point(317, 25);
            this.pcboxOrientYawPlus.Margin = new System.Windows.Forms.Padding(5);
            this.pcboxOrientYawPlus.Name = "pcboxOrientYawPlus";
            this.pcboxOrientYawPlus.Size = new System.Drawing.Size(15, 15);
            this.pcboxOrientYawPlus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcboxOrientYawPlus.TabIndex = 36;
            this.pcboxOrientYawPlus.TabStop = false;
            // 
            // pcboxOrientPitchMinus
            // 
            this.pcboxOrientPitchMinus.Location = new System.Drawing.Point(65, 55);
            this.pcboxOrientPitchMinus.Margin = new System.Windows.Forms.Padding(5);
            this.pcboxOrientPitchMinus.Name = "pcboxOrientPitchMinus";
            this.pcboxOrientPitchMinus.Size = new System.Drawing.Size(15, 15);
            this.pcboxOrientPitchMinus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcboxOrientPitchMinus.TabIndex = 35;
            this.pcboxOrientPitchMinus.TabStop = false;
            // 
            // pcboxOrientYawMinus
            // 
            this.pcboxOrientYawMinus.Location = new System.Drawing.Point(65, 25);
            this.pcboxOrientYawMinus.Margin = new System.Windows.Forms.Padding(5);
            this.pcboxOrientYawMinus.Name = "pcboxOrientYawMinus";
            this.pcboxOrientYawMinus.Size = new System.Drawing.Size(15, 15);
            this.pcboxOrientYawMinus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcboxOrientYawMinus.TabIndex = 35;
            this.pcboxOrientYawMinus.TabStop = false;
            // 
            // lblOrientRollVal
            // 
            this.lblOrientRollVal.AutoSize = true;
            this.lblOrientRollVal.Font = new System.Drawing.Font("Maven Pro SemiBold", 9F, System.Drawing.FontStyle.Bold);
            this.lblOrientRollVal.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblOrientRollVal.Location = new System.Drawing.Point(339, 85);
            this.lblOrientRollVal.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblOrientRollVal.Name = "lblOrientRollVal";
            this.lblOrientRollVal.Size = new System.Drawing.Size(34, 16);
            this.lblOrientRollVal.TabIndex = 15;
            this.lblOrientRollVal.Tag = "MavenProBlk";
            this.lblOrientRollVal.Text = "0.00";
            // 
            // trkbarOrientRoll
            // 
            this.trkbarOrientRoll.AutoSize = false;
            this.trkbarOrientRoll.Cursor = System.Windows.Forms.Cursors.Default;
            this.trkbarOrientRoll.LargeChange = 9;
            this.trkbarOrientRoll.Location = new System.Drawing.Point(77, 85);
            this.trkbarOrientRoll.Margin = new System.Windows.Forms.Padding(5);
            this.trkbarOrientRoll.Maximum = 36;
            this.trkbarOrientRoll.Minimum = -36;
            this.trkbarOrientRoll.Name = "trkbarOrientRoll";
            this.trkbarOrientRoll.Size = new System.Drawing.Size(243, 18);
            this.trkbarOrientRoll.SmallChange = 2;
            this.trkbarOrientRoll.TabIndex = 13;
            this.trkbarOrientRoll.TickFrequency = 9;
            // 
            // lblOrientRoll
            // 
            this.lblOrientRoll.AutoSize = true;
            this.lblOrientRoll.Font = new System.Drawing.Font("Maven Pro", 8.249999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOrientRoll.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblOrientRoll.Location = new System.Drawing.Point(3, 85);
            this.lblOrientRoll.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblOrientRoll.Name = "lblOrientRoll";
            this.lblOrientRoll.Size = new System.Drawing.Size(59, 15);
            this.lblOrientRoll.TabIndex = 14;
            this.lblOrientRoll.Tag = "";
            this.lblOrientRoll.Text = "Rotation Z";
            // 
            // lblOrientPitchVal
            // 
            this.lblOrientPitchVal.AutoSize = true;
            this.lblOrientPitchVal.Font = new System.Drawing.Font("Maven Pro SemiBold", 9F, System.Drawing.FontStyle.Bold);
            this.lblOrientPitchVal.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblOrientPitchVal.Location = new System.Drawing.Point(339, 55);
            this.lblOrientPitchVal.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblOrientPitchVal.Name = "lblOrientPitchVal";
            this.lblOrientPitchVal.Size = new System.Drawing.Size(34, 16);
            this.lblOrientPitchVal.TabIndex = 12;
            this.lblOrientPitchVal.Tag = "MavenProBlk";
            this.lblOrientPitchVal.Text = "0.00";
            // 
            // lblOrientYaw
            // 
            this.lblOrientYaw.AutoSize = true;
            this.lblOrientYaw.Font = new System.Drawing.Font("Maven Pro", 8.249999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOrientYaw.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblOrientYaw.Location = new System.Drawing.Point(3, 25);
            this.lblOrientYaw.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblOrientYaw.Name = "lblOrientYaw";
            this.lblOrientYaw.Size = new System.Drawing.Size(58, 15);
            this.lblOrientYaw.TabIndex = 4;
            this.lblOrientYaw.Tag = "";
            this.lblOrientYaw.Text = "Rotation X";
            // 
            // gpboxLightControl
            // 
            this.gpboxLightControl.Controls.Add(this.pcboxSpecularPlus);
            this.gpboxLightControl.Controls.Add(this.pcboxDiffusePlus);
            this.gpboxLightControl.Controls.Add(this.pcboxSpecularMinus);
            this.gpboxLightControl.Controls.Add(this.pcboxAmbientPlus);
            this.gpboxLightControl.Controls.Add(this.pcboxDiffuseMinus);
            this.gpboxLightControl.Controls.Add(this.lblAmbient);
            this.gpboxLightControl.Controls.Add(this.pcboxAmbientMinus);
            this.gpboxLightControl.Controls.Add(this.lblSpecularVal);
            this.gpboxLightControl.Controls.Add(this.trkbarSpecular);
            this.gpboxLightControl.Controls.Add(this.lblSpecular);
            this.gpboxLightControl.Controls.Add(this.lblDiffuseVal);
            this.gpboxLightControl.Controls.Add(this.trkbarDiffuse);
            this.gpboxLightControl.Controls.Add(this.lblDiffuse);
            this.gpboxLightControl.Controls.Add(this.lblAmbientVal);
            this.gpboxLightControl.Controls.Add(this.trkbarAmbient);
            this.gpboxLightControl.Controls.Add(this.pcboxLight_ZPlus);
            this.gpboxLightControl.Controls.Add(this.pcboxLight_YPlus);
            this.gpboxLightControl.Controls.Add(this.pcboxLight_ZMinus);
            this.gpboxLightControl.Controls.Add(this.pcboxLight_XPlus);
            this.gpboxLightControl.Controls.Add(this.pcboxLight_YMinus);
            this.gpboxLightControl.Controls.Add(this.lblLight_X);
            this.gpboxLightControl.Controls.Add(this.pcboxLight_XMinus);
            this.gpboxLightControl.Controls.Add(this.lblLight_ZVal);
            this.gpboxLightControl.Controls.Add(this.trkbarLight_Z);
            this.gpboxLightControl.Controls.Add(this.lblLight_Z);
            this.gpboxLightControl.Controls.Add(this.lblLight_YVal);
            this.gpboxLightControl.Controls.Add(this.trkbarLight_Y);
            this.gpboxLightControl.Controls.Add(this.lblLight_Y);
            this.gpboxLightControl.Controls.Add(this.lblLight_XVal);
            this.gpboxLightControl.Controls.Add(this.trkbarLight_X);
            this.gpboxLightControl.Font = new System.Drawing.Font("Maven Pro Medium", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpboxLightControl.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.gpboxLightControl.Location = new System.Drawing.Point(16, 201);
            this.gpboxLightControl.Margin = new System.Windows.Forms.Padding(5, 10, 10, 10);
            this.gpboxLightControl.Name = "gpboxLightControl";
            this.gpboxLightControl.Padding = new System.Windows.Forms.Padding(0);
            this.gpboxLightControl.Size = new System.Drawing.Size(400, 228);
            this.gpboxLightControl.TabIndex = 24;
            this.gpboxLightControl.TabStop = false;
            this.gpboxLightControl.Tag = "MavenProMed";
            this.gpboxLightControl.Text = "Light Control";
            // 
            // pcboxSpecularPlus
            // 
            this.pcboxSpecularPlus.Location = new System.Drawing.Point(317, 190);
            this.pcboxSpecularPlus.Margin = new System.Windows.Forms.Padding(5);
            this.pcboxSpecularPlus.Name = "pcboxSpecularPlus";
            this.pcboxSpecularPlus.Size = new System.Drawing.Size(15, 15);
            this.pcboxSpecularPlus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcboxSpecularPlus.TabIndex = 62;
            this.pcboxSpecularPlus.TabStop = false;
            // 
            // pcboxDiffusePlus
            // 
            this.pcboxDiffusePlus.Location = new System.Drawing.Point(317, 160);
            this.pcboxDiffusePlus.Margin = new System.Windows.Forms.Padding(5);
            this.pcboxDiffusePlus.Name = "pcboxDiffusePlus";
            this.pcboxDiffusePlus.Size = new System.Drawing.Size(15, 15);
            this.pcboxDiffusePlus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcboxDiffusePlus.TabIndex = 65;
            this.pcboxDiffusePlus.TabStop = false;
            // 
            // pcboxSpecularMinus
            // 
            this.pcboxSpecularMinus.Location = new System.Drawing.Point(65, 190);
            this.pcboxSpecularMinus.Margin = new System.Windows.Forms.Padding(5);
            this.pcboxSpecularMinus.Name = "pcboxSpecularMinus";
            this.pcboxSpecularMinus.Size = new System.Drawing.Size(15, 15);
            this.pcboxSpecularMinus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcboxSpecularMinus.TabIndex = 61;
            this.pcboxSpecularMinus.TabStop = false;
            // 
            // pcboxAmbientPlus
            // 
            this.pcboxAmbientPlus.Location = new System.Drawing.Point(317, 130);
            this.pcboxAmbientPlus.Margin = new System.Windows.Forms.Padding(5);
            this.pcboxAmbientPlus.Name = "pcboxAmbientPlus";
            this.pcboxAmbientPlus.Size = new System.Drawing.Size(15, 15);
            this.pcboxAmbientPlus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcboxAmbientPlus.TabIndex = 66;
            this.pcboxAmbientPlus.TabStop = false;
            // 
            // pcboxDiffuseMinus
            // 
            this.pcboxDiffuseMinus.Location = new System.Drawing.Point(65, 160);
            this.pcboxDiffuseMinus.Margin = new System.Windows.Forms.Padding(5);
            this.pcboxDiffuseMinus.Name = "pcboxDiffuseMinus";
            this.pcboxDiffuseMinus.Size = new System.Drawing.Size(15, 15);
            this.pcboxDiffuseMinus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcboxDiffuseMinus.TabIndex = 63;
            this.pcboxDiffuseMinus.TabStop = false;
            // 
            // lblAmbient
            // 
            this.lblAmbient.AutoSize = true;
            this.lblAmbient.Font = new System.Drawing.Font("Maven Pro", 8.249999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAmbient.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAmbient.Location = new System.Drawing.Point(3, 130);
            this.lblAmbient.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblAmbient.Name = "lblAmbient";
            this.lblAmbient.Size = new System.Drawing.Size(49, 15);
            this.lblAmbient.TabIndex = 53;
            this.lblAmbient.Tag = "";
            this.lblAmbient.Text = "Ambient";
            // 
            // pcboxAmbientMinus
            // 
            this.pcboxAmbientMinus.Location = new System.Drawing.Point(65, 130);
            this.pcboxAmbientMinus.Margin = new System.Windows.Forms.Padding(5);
            this.pcboxAmbientMinus.Name = "pcboxAmbientMinus";
            this.pcboxAmbientMinus.Size = new System.Drawing.Size(15, 15);
            this.pcboxAmbientMinus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcboxAmbientMinus.TabIndex = 64;
            this.pcboxAmbientMinus.TabStop = false;
            // 
            // lblSpecularVal
            // 
            this.lblSpecularVal.AutoSize = true;
            this.lblSpecularVal.Font = new System.Drawing.Font("Maven Pro SemiBold", 9F, System.Drawing.FontStyle.Bold);
            this.lblSpecularVal.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSpecularVal.Location = new System.Drawing.Point(339, 190);
            this.lblSpecularVal.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblSpecularVal.Name = "lblSpecularVal";
            this.lblSpecularVal.Size = new System.Drawing.Size(52, 16);
            this.lblSpecularVal.TabIndex = 60;
            this.lblSpecularVal.Tag = "MavenProBlk";
            this.lblSpecularVal.Text = "1.25 mA";
            // 
            // trkbarSpecular
            // 
            this.trkbarSpecular.AutoSize = false;
            this.trkbarSpecular.Cursor = System.Windows.Forms.Cursors.Default;
            this.trkbarSpecular.LargeChange = 10;
            this.trkbarSpecular.Location = new System.Drawing.Point(77, 190);
            this.trkbarSpecular.Margin = new System.Windows.Forms.Padding(5);
            this.trkbarSpecular.Maximum = 50;
            this.trkbarSpecular.Name = "trkbarSpecular";
            this.trkbarSpecular.Size = new System.Drawing.Size(243, 18);
            this.trkbarSpecular.SmallChange = 5;
            this.trkbarSpecular.TabIndex = 58;
            this.trkbarSpecular.TickFrequency = 5;
            this.trkbarSpecular.Value = 25;
            // 
            // lblSpecular
            // 
            this.lblSpecular.AutoSize = true;
            this.lblSpecular.Font = new System.Drawing.Font("Maven Pro", 8.249999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpecular.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSpecular.Location = new System.Drawing.Point(3, 190);
            this.lblSpecular.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblSpecular.Name = "lblSpecular";
            this.lblSpecular.Size = new System.Drawing.Size(49, 15);
            this.lblSpecular.TabIndex = 59;
            this.lblSpecular.Tag = "";
            this.lblSpecular.Text = "Specular";
            // 
            // lblDiffuseVal
            // 
            this.lblDiffuseVal.AutoSize = true;
            this.lblDiffuseVal.Font = new System.Drawing.Font("Maven Pro SemiBold", 9F, System.Drawing.FontStyle.Bold);
            this.lblDiffuseVal.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDiffuseVal.Location = new System.Drawing.Point(339, 160);
            this.lblDiffuseVal.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblDiffuseVal.Name = "lblDiffuseVal";
            this.lblDiffuseVal.Size = new System.Drawing.Size(52, 16);
            this.lblDiffuseVal.TabIndex = 57;
            this.lblDiffuseVal.Tag = "MavenProBlk";
            this.lblDiffuseVal.Text = "1.25 mA";
            // 
            // trkbarDiffuse
            // 
            this.trkbarDiffuse.AutoSize = false;
            this.trkbarDiffuse.Cursor = System.Windows.Forms.Cursors.Default;
            this.trkbarDiffuse.LargeChange = 10;
            this.trkbarDiffuse.Location = new System.Drawing.Point(77, 160);
            this.trkbarDiffuse.Margin = new System.Windows.Forms.Padding(5);
            this.trkbarDiffuse.Maximum = 50;
            this.trkbarDiffuse.Name = "trkbarDiffuse";
            this.trkbarDiffuse.Size = new System.Drawing.Size(243, 18);
            this.trkbarDiffuse.SmallChange = 5;
            this.trkbarDiffuse.TabIndex = 55;
            this.trkbarDiffuse.TickFrequency = 5;
            this.trkbarDiffuse.Value = 25;
            // 
            // lblDiffuse
            // 
            this.lblDiffuse.AutoSize = true;
            this.lblDiffuse.Font = new System.Drawing.Font("Maven Pro", 8.249999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDiffuse.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDiffuse.Location = new System.Drawing.Point(3, 160);
            this.lblDiffuse.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblDiffuse.Name = "lblDiffuse";
            this.lblDiffuse.Size = new System.Drawing.Size(42, 15);
            this.lblDiffuse.TabIndex = 56;
            this.lblDiffuse.Tag = "";
            this.lblDiffuse.Text = "Diffuse";
            // 
            // lblAmbientVal
            // 
            this.lblAmbientVal.AutoSize = true;
            this.lblAmbientVal.Font = new System.Drawing.Font("Maven Pro SemiBold", 9F, System.Drawing.FontStyle.Bold);
            this.lblAmbientVal.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAmbientVal.Location = new System.Drawing.Point(339, 130);
            this.lblAmbientVal.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblAmbientVal.Name = "lblAmbientVal";
            this.lblAmbientVal.Size = new System.Drawing.Size(52, 16);
            this.lblAmbientVal.TabIndex = 54;
            this.lblAmbientVal.Tag = "MavenProBlk";
            this.lblAmbientVal.Text = "1.25 mA";
            // 
            // trkbarAmbient
            // 
            this.trkbarAmbient.AutoSize = false;
            this.trkbarAmbient.Cursor = System.Windows.Forms.Cursors.Default;
            this.trkbarAmbient.LargeChange = 10;
            this.trkbarAmbient.Location = new System.Drawing.Point(77, 130);
            this.trkbarAmbient.Margin = new System.Windows.Forms.Padding(5);
            this.trkbarAmbient.Maximum = 50;
            this.trkbarAmbient.Name = "trkbarAmbient";
            this.trkbarAmbient.Size = new System.Drawing.Size(243, 18);
            this.trkbarAmbient.SmallChange = 5;
            this.trkbarAmbient.TabIndex = 52;
            this.trkbarAmbient.TickFrequency = 5;
            this.trkbarAmbient.Value = 25;
            // 
            // pcboxLight_ZPlus
            // 
            this.pcboxLight_ZPlus.Location = new System.Drawing.Point(317, 92);
            this.pcboxLight_ZPlus.Margin = new System.Windows.Forms.Padding(5);
            this.pcboxLight_ZPlus.Name = "pcboxLight_ZPlus";
            this.pcboxLight_ZPlus.Size = new System.Drawing.Size(15, 15);
            this.pcboxLight_ZPlus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcboxLight_ZPlus.TabIndex = 47;
            this.pcboxLight_ZPlus.TabStop = false;
            // 
            // pcboxLight_YPlus
            // 
            this.pcboxLight_YPlus.Location = new System.Drawing.Point(317, 62);
            this.pcboxLight_YPlus.Margin = new System.Windows.Forms.Padding(5);
            this.pcboxLight_YPlus.Name = "pcboxLight_YPlus";
            this.pcboxLight_YPlus.Size = new System.Drawing.Size(15, 15);
            this.pcboxLight_YPlus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcboxLight_YPlus.TabIndex = 50;
            this.pcboxLight_YPlus.TabStop = false;
            // 
            // pcboxLight_ZMinus
            // 
            this.pcboxLight_ZMinus.Location = new System.Drawing.Point(65, 92);
            this.pcboxLight_ZMinus.Margin = new System.Windows.Forms.Padding(5);
            this.pcboxLight_ZMinus.Name = "pcboxLight_ZMinus";
            this.pcboxLight_ZMinus.Size = new System.Drawing.Size(15, 15);
            this.pcboxLight_ZMinus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcboxLight_ZMinus.TabIndex = 46;
            this.pcboxLight_ZMinus.TabStop = false;
            // 
            // pcboxLight_XPlus
            // 
            this.pcboxLight_XPlus.Location = new System.Drawing.Point(317, 32);
            this.pcboxLight_XPlus.Margin = new System.Windows.Forms.Padding(5);
            this.pcboxLight_XPlus.Name = "pcboxLight_XPlus";
            this.pcboxLight_XPlus.Size = new System.Drawing.Size(15, 15);
            this.pcboxLight_XPlus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcboxLight_XPlus.TabIndex = 51;
            this.pcboxLight_XPlus.TabStop = false;
            // 
            // pcboxLight_YMinus
            // 
            this.pcboxLight_YMinus.Location = new System.Drawing.Point(65, 62);
            this.pcboxLight_YMinus.Margin = new System.Windows.Forms.Padding(5);
            this.pcboxLight_YMinus.Name = "pcboxLight_YMinus";
            this.pcboxLight_YMinus.Size = new System.Drawing.Size(15, 15);
            this.pcboxLight_YMinus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcboxLight_YMinus.TabIndex = 48;
            this.pcboxLight_YMinus.TabStop = false;
            // 
            // lblLight_X
            // 
            this.lblLight_X.AutoSize = true;
            this.lblLight_X.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblLight_X.Font = new System.Drawing.Font("Maven Pro", 8.249999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLight_X.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblLight_X.Location = new System.Drawing.Point(3, 32);
            this.lblLight_X.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblLight_X.Name = "lblLight_X";
            this.lblLight_X.Size = new System.Drawing.Size(41, 15);
            this.lblLight_X.TabIndex = 38;
            this.lblLight_X.Tag = "";
            this.lblLight_X.Text = "Light X";
            // 
            // pcboxLight_XMinus
            // 
            this.pcboxLight_XMinus.Location = new System.Drawing.Point(65, 32);
            this.pcboxLight_XMinus.Margin = new System.Windows.Forms.Padding(5);
            this.pcboxLight_XMinus.Name = "pcboxLight_XMinus";
            this.pcboxLight_XMinus.Size = new System.Drawing.Size(15, 15);
            this.pcboxLight_XMinus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcboxLight_XMinus.TabIndex = 49;
            this.pcboxLight_XMinus.TabStop = false;
            // 
            // lblLight_ZVal
            // 
            this.lblLight_ZVal.AutoSize = true;
            this.lblLight_ZVal.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblLight_ZVal.Font = new System.Drawing.Font("Maven Pro SemiBold", 9F, System.Drawing.FontStyle.Bold);
            this.lblLight_ZVal.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblLight_ZVal.Location = new System.Drawing.Point(339, 92);
            this.lblLight_ZVal.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblLight_ZVal.Name = "lblLight_ZVal";
            this.lblLight_ZVal.Size = new System.Drawing.Size(52, 16);
            this.lblLight_ZVal.TabIndex = 45;
            this.lblLight_ZVal.Tag = "MavenProBlk";
            this.lblLight_ZVal.Text = "1.25 mA";
            // 
            // trkbarLight_Z
            // 
            this.trkbarLight_Z.AutoSize = false;
            this.trkbarLight_Z.Cursor = System.Windows.Forms.Cursors.Default;
            this.trkbarLight_Z.LargeChange = 10;
            this.trkbarLight_Z.Location = new System.Drawing.Point(77, 92);
            this.trkbarLight_Z.Margin = new System.Windows.Forms.Padding(5);
            this.trkbarLight_Z.Maximum = 50;
            this.trkbarLight_Z.Name = "trkbarLight_Z";
            this.trkbarLight_Z.Size = new System.Drawing.Size(243, 18);
            this.trkbarLight_Z.SmallChange = 5;
            this.trkbarLight_Z.TabIndex = 43;
            this.trkbarLight_Z.TickFrequency = 5;
            this.trkbarLight_Z.Value = 25;
            // 
            // lblLight_Z
            // 
            this.lblLight_Z.AutoSize = true;
            this.lblLight_Z.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblLight_Z.Font = new System.Drawing.Font("Maven Pro", 8.249999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLight_Z.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblLight_Z.Location = new System.Drawing.Point(3, 92);
            this.lblLight_Z.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblLight_Z.Name = "lblLight_Z";
            this.lblLight_Z.Size = new System.Drawing.Size(42, 15);
            this.lblLight_Z.TabIndex = 44;
            this.lblLight_Z.Tag = "";
            this.lblLight_Z.Text = "Light Z";
            // 
            // lblLight_YVal
            // 
            this.lblLight_YVal.AutoSize = true;
            this.lblLight_YVal.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblLight_YVal.Font = new System.Drawing.Font("Maven Pro SemiBold", 9F, System.Drawing.FontStyle.Bold);
            this.lblLight_YVal.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblLight_YVal.Location = new System.Drawing.Point(339, 62);
            this.lblLight_YVal.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblLight_YVal.Name = "lblLight_YVal";
            this.lblLight_YVal.Size = new System.Drawing.Size(52, 16);
            this.lblLight_YVal.TabIndex = 42;
            this.lblLight_YVal.Tag = "MavenProBlk";
            this.lblLight_YVal.Text = "1.25 mA";
            // 
            // trkbarLight_Y
            // 
            this.trkbarLight_Y.AutoSize = false;
            this.trkbarLight_Y.Cursor = System.Windows.Forms.Cursors.Default;
            this.trkbarLight_Y.LargeChange = 10;
            this.trkbarLight_Y.Location = new System.Drawing.Point(77, 62);
            this.trkbarLight_Y.Margin = new System.Windows.Forms.Padding(5);
            this.trkbarLight_Y.Maximum = 50;
            this.trkbarLight_Y.Name = "trkbarLight_Y";
            this.trkbarLight_Y.Size = new System.Drawing.Size(243, 18);
            this.trkbarLight_Y.SmallChange = 5;
            this.trkbarLight_Y.TabIndex = 40;
            this.trkbarLight_Y.TickFrequency = 5;
            this.trkbarLight_Y.Value = 25;
            // 
            // lblLight_Y
            // 
            this.lblLight_Y.AutoSize = true;
            this.lblLight_Y.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblLight_Y.Font = new System.Drawing.Font("Maven Pro", 8.249999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLight_Y.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblLight_Y.Location = new System.Drawing.Point(3, 62);
            this.lblLight_Y.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblLight_Y.Name = "lblLight_Y";
            this.lblLight_Y.Size = new System.Drawing.Size(42, 15);
            this.lblLight_Y.TabIndex = 41;
            this.lblLight_Y.Tag = "";
            this.lblLight_Y.Text = "Light Y";
            // 
            // lblLight_XVal
            // 
            this.lblLight_XVal.AutoSize = true;
            this.lblLight_XVal.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblLight_XVal.Font = new System.Drawing.Font("Maven Pro SemiBold", 9F, System.Drawing.FontStyle.Bold);
            this.lblLight_XVal.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblLight_XVal.Location = new System.Drawing.Point(339, 32);
            this.lblLight_XVal.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblLight_XVal.Name = "lblLight_XVal";
            this.lblLight_XVal.Size = new System.Drawing.Size(52, 16);
            this.lblLight_XVal.TabIndex = 39;
            this.lblLight_XVal.Tag = "MavenProBlk";
            this.lblLight_XVal.Text = "1.25 mA";
            // 
            // trkbarLight_X
            // 
            this.trkbarLight_X.AutoSize = false;
            this.trkbarLight_X.Cursor = System.Windows.Forms.Cursors.Default;
            this.trkbarLight_X.LargeChange = 10;
            this.trkbarLight_X.Location = new System.Drawing.Point(77, 32);
            this.trkbarLight_X.Margin = new System.Windows.Forms.Padding(5);
            this.trkbarLight_X.Maximum = 50;
            this.trkbarLight_X.Name = "trkbarLight_X";
            this.trkbarLight_X.Size = new System.Drawing.Size(243, 18);
            this.trkbarLight_X.SmallChange = 5;
            this.trkbarLight_X.TabIndex = 37;
            this.trkbarLight_X.TickFrequency = 5;
            this.trkbarLight_X.Value = 25;
            // 
            // ModelAdjust
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSlateGray;
            this.ClientSize = new System.Drawing.Size(435, 438);
            this.Controls.Add(this.pcboxModelDeleteProfile);
            this.Controls.Add(this.pcboxModelReset);
            this.Controls.Add(this.lblModelProfile);
            this.Controls.Add(this.pcboxModelSaveProfile);
            this.Controls.Add(this.gpboxLightControl);
            this.Controls.Add(this.gpboxModelOrient);
            this.Controls.Add(this.cmboxModelSelection);
            this.Name = "ModelAdjust";
            this.Text = "ModelAdjust";
            ((System.ComponentModel.ISupportInitialize)(this.pcboxModelSaveProfile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxModelReset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxModelDeleteProfile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkbarOrientYaw)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkbarOrientPitch)).EndInit();
            this.gpboxModelOrient.ResumeLayout(false);
            this.gpboxModelOrient.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxOrientZoomPlus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxOrientZoomMinus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkbarOrientZoom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxOrientRollPlus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxOrientPitchPlus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxOrientRollMinus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxOrientYawPlus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxOrientPitchMinus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxOrientYawMinus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkbarOrientRoll)).EndInit();
            this.gpboxLightControl.ResumeLayout(false);
            this.gpboxLightControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxSpecularPlus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxDiffusePlus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxSpecularMinus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxAmbientPlus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxDiffuseMinus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxAmbientMinus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkbarSpecular)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkbarDiffuse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkbarAmbient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxLight_ZPlus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxLight_YPlus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxLight_ZMinus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxLight_XPlus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxLight_YMinus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcboxLight_XMinus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkbarLight_Z)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkbarLight_Y)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkbarLight_X)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
