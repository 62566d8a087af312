// Stand-in for C1.Win.C1Sizer.C1SizerLight: keeps a form's controls in proportion when it resizes.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1Sizer
{
	public class C1SizerLight : Component, ISupportInitialize
	{
		readonly Dictionary<Control, Rectangle> bounds = new Dictionary<Control, Rectangle>();
		Size designSize;
		public C1SizerLight() { }
		public C1SizerLight(IContainer container) { if (container != null) container.Add(this); }
		/// <summary>
		/// Fonts never change size here because ResizeFonts is only stored, while C1SizerLight with
		/// ResizeFonts set scales the controls' fonts along with their bounds.
		/// </summary>
		public bool ResizeFonts { get; set; }

		public void SetAutoResize(Form form, bool autoResize)
		{
			if (!autoResize) return;
			form.Load += delegate { designSize = form.ClientSize; Remember(form); };
			form.Resize += delegate { Scale(form); };
		}

		void Remember(Control parent)
		{
			foreach (Control c in parent.Controls) { bounds[c] = c.Bounds; Remember(c); }
		}

		void Scale(Form form)
		{
			if (designSize.Width == 0 || designSize.Height == 0 || form.WindowState == FormWindowState.Minimized) return;
			float fx = (float)form.ClientSize.Width / designSize.Width, fy = (float)form.ClientSize.Height / designSize.Height;
			foreach (Control c in form.Controls)
			{
				Rectangle r;
				if (!bounds.TryGetValue(c, out r) || c.Dock != DockStyle.None) continue;
				c.Bounds = new Rectangle((int)(r.X * fx), (int)(r.Y * fy), (int)(r.Width * fx), (int)(r.Height * fy));
			}
		}

		public void BeginInit() { }
		public void EndInit() { }
	}
}
