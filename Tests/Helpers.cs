using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	/// <summary>
	/// Closes the modal windows (message boxes, dialogs) that the code under test opens, from a
	/// Windows Forms timer that keeps ticking inside their modal loops. It records each one's text.
	/// </summary>
	public class ModalCloser : IDisposable
	{
		public List<string> Texts = new List<string>();
		public Func<Form, bool> Handle;
		Timer timer = new Timer();

		public ModalCloser(Func<Form, bool> handle = null)
		{
			Handle = handle;
			timer.Interval = 100;
			timer.Tick += delegate {
				foreach (Form f in new List<Form>(ToForms(Application.OpenForms))) {
					if (!f.Modal || !f.Visible)
						continue;
					if (Handle != null && Handle(f))
						continue;
					Texts.Add(f.Text + "|" + TextOf(f));
					f.DialogResult = DialogResult.Yes;
					f.Close();
				}
			};
			timer.Start();
		}

		static IEnumerable<Form> ToForms(FormCollection fc)
		{
			foreach (Form f in fc) yield return f;
		}

		public static string TextOf(Control c)
		{
			string s = "";
			System.Reflection.FieldInfo m = c.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			if (m != null)
				s = m.GetValue(c) + "|";
			foreach (Control x in c.Controls)
				s += x.Text + "|" + TextOf(x);
			return s;
		}

		public void Dispose()
		{
			timer.Stop();
			timer.Dispose();
		}
	}

	/// <summary>Runs a test in a fresh empty working directory.</summary>
	public class TempDir : IDisposable
	{
		public string Path;
		string old = Environment.CurrentDirectory;

		static TempDir()
		{
			// Mono posts the quit of Application.Exit (the Updater's Main) to the thread that first
			// used Windows Forms. That is this thread, which then ends, so that no test's message
			// loop receives the quit. Every test starts with a TempDir.
			System.Threading.Thread t = new System.Threading.Thread(Application.DoEvents);
			t.Start();
			t.Join();
		}

		public TempDir()
		{
			Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "suite-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Path);
			Environment.CurrentDirectory = Path;
		}

		public void Dispose()
		{
			Environment.CurrentDirectory = old;
			try { Directory.Delete(Path, true); } catch {}
		}
	}
}
