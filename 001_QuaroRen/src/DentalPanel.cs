/*
 * A Windows Forms control that shows ToothButton controls on two panels for one patient, set
 * through ID. Refresh reloads each button's images from the patient's DentalTeeth rows and bitmap
 * files in a Tooths folder, but only when UtilizationPlace has its default value. In Picture mode
 * a click toggles the tooth in a comma-terminated list, and in Selected mode it marks one framed
 * tooth. Each click then raises OnToothClick. The paint handler reads the same state and draws a
 * red bar or a green frame.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using QuaroRen;


public partial class DentalPanel : UserControl
{
	public delegate void ToothClick(object sender, DisEventArgs e);

	private int _id;

	/// <summary>
	/// Tag values, each followed by a comma, such as "11,12,".
	/// </summary>
	private string _selectedTeeth;

	private string _selectedToothCerceve;

	public DentalPanel()
	{
		InitializeComponent();
		// Only direct children whose type is exactly ToothButton get the click and paint handlers.
		foreach (Panel panel in new Panel[] { panel1, panel2 })
		{
			foreach (Control control in panel.Controls)
			{
				if (control.GetType() == typeof(ToothButton))
				{
					control.Click += Clicked;
					control.Paint += Paintted;
				}
			}
		}
	}

	public int ID
	{
		get
		{
			return _id;
		}
		set
		{
			_id = value;
		}
	}

	public string SelectedTeeth
	{
		get
		{
			return _selectedTeeth;
		}
		set
		{
			_selectedTeeth = value;
		}
	}

	public string SelectedToothCerceve
	{
		get
		{
			return _selectedToothCerceve;
		}
		set
		{
			_selectedToothCerceve = value;
		}
	}

	public UtilizationPlace UtilizationPlace
	{
		get;
		set;
	}

	public event ToothClick OnToothClick;

	private void LoadTeeths(Panel _panel, int plus)
	{
		foreach (Control control in _panel.Controls)
		{
			if (control.GetType() != typeof(ToothButton))
			{
				continue;
			}
			ToothButton toothButton = (ToothButton)control;
			foreach (Bitmap picture in toothButton.Pictures)
			{
				picture.Dispose();
			}
			toothButton.Pictures.Clear();
			string text = "normal.bmp";
			// An enum's default is its zero value, so only that mode reads the database. The other
			// modes leave the buttons with no pictures.
			if (UtilizationPlace == default(QuaroRen.UtilizationPlace))
			{
				DataTable dataTable = new DataTable();
				SqlParameter[] parameters = new SqlParameter[] { new SqlParameter("@PatientID", _id) };
				Genel.connection.dtVeriDoldur(dataTable, "select * from DentalTeeth where PatientID=@PatientID order by RecordDate desc", parameters, false);
				// Rows come newest first, and every row matching the tag adds an image, so one
				// button may hold several pictures.
				foreach (DataRow row in dataTable.Rows)
				{
					if (row["ToothNumber"].ToString() == toothButton.Tag.ToString())
					{
						text = row["ToothConditionImageName"].ToString();
						// For panel2, plus is 37, so tag 48 loads a file ending in "11.bmp".
						ImageAdd(toothButton, text, (Convert.ToInt32(toothButton.Tag.ToString()) - plus).ToString());
					}
				}
			}
			toothButton.Refresh();
		}
	}

	private void ImageAdd(ToothButton _button, string imgName, string toothNo)
	{
		string startupPath = Application.StartupPath;
		// Removing "bin\Debug" lets a run from the debug output folder find the Tooths folder
		// above it.
		startupPath = startupPath.Replace("bin\\Debug", "");
		string text = startupPath + "\\Tooths\\" + imgName + toothNo + ".bmp";
		if (File.Exists(text))
		{
			// Read through File, as File.Exists above, so the path is mapped the same way under Mono.
			Bitmap image = new Bitmap(new MemoryStream(File.ReadAllBytes(text)));
			_button.Pictures.Add(image);
		}
	}

	private void Clicked(object sender, EventArgs e)
	{
		if (UtilizationPlace == UtilizationPlace.Picture)
		{
			string text = ((ToothButton)sender).Tag.ToString();
			if (text != "")
			{
				// The leading comma lets the first entry match too: ",11,12," contains ",12,", so
				// clicking 12 rebuilds the list as "11,".
				if (("," + _selectedTeeth).Contains("," + text + ","))
				{
					string text2 = "";
					string[] array = _selectedTeeth.Split(',');
					foreach (string text3 in array)
					{
						if (text3 != "" && text3 != text)
						{
							text2 = text2 + text3 + ",";
						}
					}
					_selectedTeeth = text2;
				}
				else
				{
					_selectedTeeth = _selectedTeeth + text + ",";
				}
			}
		}
		if (UtilizationPlace == UtilizationPlace.Selected)
		{
			string text4 = ((ToothButton)sender).Tag.ToString();
			if (text4 != "")
			{
				SelectedToothCerceve = text4;
			}
		}
		DisEventArgs disEventArgs = new DisEventArgs();
		// Tag must parse as an integer here, or Convert throws.
		disEventArgs.ToothNumber = Convert.ToInt32(((ToothButton)sender).Tag.ToString());
		if (OnToothClick != null)
		{
			OnToothClick(this, disEventArgs);
		}
	}

	private void Paintted(object sender, PaintEventArgs e)
	{
		if (_selectedTeeth != null && ("," + _selectedTeeth).Contains("," + ((ToothButton)sender).Tag.ToString() + ","))
		{
			using (Pen bar = new Pen(Brushes.Red, 6f))
			{
				// The 3-pixel offset is half the 6-pixel pen width, so the bar sits inside the
				// bottom edge.
				e.Graphics.DrawLine(bar, new Point(e.ClipRectangle.X, e.ClipRectangle.Bottom - 3), new Point(e.ClipRectangle.Width, e.ClipRectangle.Bottom - 3));
			}
		}
		if (SelectedToothCerceve == ((ToothButton)sender).Tag.ToString())
		{
			using (Pen border = new Pen(Brushes.DarkGreen, 3f), bar = new Pen(Brushes.DarkGreen, 6f))
			{
				e.Graphics.DrawRectangle(border, e.ClipRectangle);
				e.Graphics.DrawLine(bar, new Point(e.ClipRectangle.X, e.ClipRectangle.Bottom - 3), new Point(e.ClipRectangle.Width, e.ClipRectangle.Bottom - 3));
			}
		}
	}

	public void Refresh()
	{
		LoadTeeths(panel1, 0);
		// panel2 tags are reduced by 37 when building image file names.
		LoadTeeths(panel2, 37);
	}
}
