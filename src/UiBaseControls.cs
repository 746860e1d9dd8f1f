using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace UiBaseControls_NS
{
	public class UiButton : Button
	{
	}

	/// <summary>
	/// An edit for a number.
	/// </summary>
	public class UiEdit : TextBox
	{
		public int getInt()
		{
			int.TryParse(Text, NumberStyles.Integer, CultureInfo.InvariantCulture, out int value);
			return value;
		}

		public double getDouble()
		{
			double.TryParse(Text, NumberStyles.Float, CultureInfo.InvariantCulture, out double value);
			return value;
		}

		public void setValue(int value)
		{
			Text = value.ToString(CultureInfo.InvariantCulture);
		}

		public void setValue(double value)
		{
			Text = value.ToString("R", CultureInfo.InvariantCulture);
		}
	}

	/// <summary>
	/// The hint mark beside a setting; its tooltip tells about the setting.
	/// </summary>
	public class UiHelper : Label, ISupportInitialize
	{
		public UiHelper()
		{
			Text = "?";
			ForeColor = Color.Blue;
		}

		void ISupportInitialize.BeginInit()
		{
		}

		void ISupportInitialize.EndInit()
		{
		}
	}
}
