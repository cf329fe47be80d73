// 3-D model-viewer profile (plane or head model) and its view in a panel.
// The view is a plain stand-in for the OpenGL STL renderer: a GDI+ wire shape drawn in a PictureBox
// added to the panel, rotated by the base orientation plus the adjusted orientation, scaled by zoom and
// shaded by the light settings. No STL files ship here, so LoadSTL only picks the wire shape for
// `model` (a head when the name says "head", else a plane) and redraws.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using OpenTK;
using static _norvoNo.PeldeTorProgram;

namespace _norvoNo
{
    public class ModelViewer : IHasName, IRegistryItem
    {
        public string name { get; set; }
        public string model;
        public ThreeAxis orientation;
        public float zoom;
        public ThreeAxis light;
        public float ambient;
        public float diffuse;
        public float specular;

        private ThreeAxis adjustedOrientation;
        private readonly Stopwatch continuousTimer = new Stopwatch();
        private Vector3[][] shape;
        private PictureBox view;

        public ModelViewer()
        {
        }

        public ModelViewer(string name, string model, ThreeAxis orientation, float zoom, ThreeAxis light, float ambient, float diffuse, float specular)
        {
            this.name = name;
            this.model = model;
            this.orientation = orientation;
            this.zoom = zoom;
            this.light = light;
            this.ambient = ambient;
            this.diffuse = diffuse;
            this.specular = specular;
        }

        public void Adjust(List<ModelViewer> modelViewersList, PublicFunctions publicFunctions)
        {
            new ModelAdjust(this, modelViewersList, publicFunctions).Show();
        }

        public void InitializeGLControl(Panel panel)
        {
            Unsubscribe(panel);
            view = new PictureBox { Dock = DockStyle.Fill };
            view.Paint += DrawModel;
            panel.Controls.Add(view);
            LoadSTL();
        }

        public void Unsubscribe(Panel panel)
        {
            if (view != null && view.Parent == panel)
            {
                panel.Controls.Remove(view);
                view.Paint -= DrawModel;
                view.Dispose();
                view = null;
            }
        }

        public void LoadSTL()
        {
            shape = model != null && model.ToLower().Contains("head") ? headShape : planeShape;
            view?.Invalidate();
        }

        // Absolute orientation from the input (degrees)
        public void AdjustOrientation(ThreeAxis newOrientation)
        {
            adjustedOrientation = newOrientation;
            continuousTimer.Restart();
            view?.Invalidate();
        }

        // Rotation rate (degrees per second) applied over the time since the last call
        public void AdjustOrientationContinuous(ThreeAxis rate)
        {
            rate.MultiplyBy((float)continuousTimer.Elapsed.TotalSeconds);
            continuousTimer.Restart();
            adjustedOrientation = adjustedOrientation + rate;
            view?.Invalidate();
        }

        public void SetBaseOrientation(ThreeAxis newOrientation)
        {
            orientation = newOrientation;
            view?.Invalidate();
        }

        public void SetZoom(float newZoom)
        {
            zoom = newZoom;
            view?.Invalidate();
        }

        public void SetLightSettings(float x, float y, float z, float newAmbient, float newDiffuse, float newSpecular)
        {
            light = new ThreeAxis(x, y, z);
            ambient = newAmbient;
            diffuse = newDiffuse;
            specular = newSpecular;
            view?.Invalidate();
        }

        private void DrawModel(object sender, PaintEventArgs e)
        {
            if (shape == null)
                return;
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            // Fixed camera tilt so that every axis shows, then the model's own rotation
            Quaternion rotation = Rotation(new ThreeAxis(30, 20, 0)) * Rotation(orientation + adjustedOrientation);
            Vector3 lightDirection = new Vector3(light.yaw, light.pitch, light.roll);
            lightDirection = lightDirection.LengthSquared > 0 ? lightDirection.Normalized() : Vector3.UnitZ;
            float scale = Math.Min(view.Width, view.Height) / 5f * (1 + zoom / 1000f);
            PointF center = new PointF(view.Width / 2f, view.Height / 2f);

            foreach (Vector3[] line in shape)
            {
                for (int i = 1; i < line.Length; i++)
                {
                    Vector3 a = Vector3.Transform(line[i - 1], rotation);
                    Vector3 b = Vector3.Transform(line[i], rotation);
                    // Each segment is lit as if its surface faced out from the model's centre
                    Vector3 normal = (a + b).LengthSquared > 0 ? (a + b).Normalized() : Vector3.UnitZ;
                    float facing = Math.Max(0, Vector3.Dot(normal, lightDirection));
                    float brightness = Math.Min(1, ambient + diffuse * facing + specular * (float)Math.Pow(facing, 8));
                    using (Pen pen = new Pen(Color.FromArgb((int)(255 * brightness), 255, 255, 255), 2))
                    {
                        e.Graphics.DrawLine(pen, center.X + a.X * scale, center.Y - a.Y * scale, center.X + b.X * scale, center.Y - b.Y * scale);
                    }
                }
            }
        }

        private static Quaternion Rotation(ThreeAxis angles)
        {
            return Quaternion.FromAxisAngle(Vector3.UnitY, MathHelper.DegreesToRadians(angles.yaw))
                 * Quaternion.FromAxisAngle(Vector3.UnitX, MathHelper.DegreesToRadians(angles.pitch))
                 * Quaternion.FromAxisAngle(Vector3.UnitZ, MathHelper.DegreesToRadians(angles.roll));
        }

        // Polylines: nose towards -z, up is +y
        private static readonly Vector3[][] planeShape =
        {
            new[] { new Vector3(0, 0, -2), new Vector3(0, 0, 2) },
            new[] { new Vector3(-2, 0, 0.5f), new Vector3(0, 0, -0.8f), new Vector3(2, 0, 0.5f), new Vector3(-2, 0, 0.5f) },
            new[] { new Vector3(-0.8f, 0, 2), new Vector3(0.8f, 0, 2) },
            new[] { new Vector3(0, 0, 1.3f), new Vector3(0, 0.9f, 2), new Vector3(0, 0, 2) },
        };

        private static readonly Vector3[][] headShape =
        {
            Ring((c, s) => new Vector3(1.2f * c, 0, 1.2f * s)),
            Ring((c, s) => new Vector3(0, 1.4f * s, 1.2f * c)),
            Ring((c, s) => new Vector3(1.2f * c, 1.4f * s, 0)),
            new[] { new Vector3(0, 0.2f, -1.2f), new Vector3(0, -0.2f, -1.55f), new Vector3(0, -0.35f, -1.15f) },
        };

        private static Vector3[] Ring(Func<float, float, Vector3> point)
        {
            Vector3[] ring = new Vector3[17];
            for (int i = 0; i < ring.Length; i++)
                ring[i] = point((float)Math.Cos(i * Math.PI / 8), (float)Math.Sin(i * Math.PI / 8));
            return ring;
        }
    }
}
