// Stand-in for ComponentOne's C1.Win.C1Input, which no registry here serves. It holds only the
// members this program's substance-values dialog calls, written from its callers: an edit box
// for a number on a Windows Forms TextBox, whose value must lie in one of its intervals, with
// the error shown through an ErrorProvider.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace C1.Win.C1Input
{
	public class ValueInterval
	{
		public object MinValue;
		public object MaxValue;
		public bool IncludeMin;
		public bool IncludeMax;

		public ValueInterval(object minValue, object maxValue, bool includeMin, bool includeMax)
		{
			MinValue = minValue;
			MaxValue = maxValue;
			IncludeMin = includeMin;
			IncludeMax = includeMax;
		}

		internal bool Contains(double value)
		{
			double min = Convert.ToDouble(MinValue);
			double max = Convert.ToDouble(MaxValue);
			return (IncludeMin ? value >= min : value > min) && (IncludeMax ? value <= max : value < max);
		}
	}

	public class PostValidation
	{
		public readonly List<ValueInterval> Intervals = new List<ValueInterval>();
	}

	public class ErrorInfo
	{
		public string ErrorMessage = "";
	}

	public class C1NumericEdit : TextBox
	{
		private object _value = DBNull.Value;
		private readonly ErrorProvider _errorProvider = new ErrorProvider();

		public readonly PostValidation PostValidation = new PostValidation();
		public readonly ErrorInfo ErrorInfo = new ErrorInfo();

		private static string Format(object value)
		{
			return value is DBNull ? "" : ((double) value).ToString("0.#####");
		}

		/// <summary>
		/// The number as a double, DBNull when the box is empty or holds no number. It can be set
		/// from a double, a decimal or DBNull.
		/// </summary>
		public object Value
		{
			get
			{
				double typed;
				if (Text == Format(_value))
				{
					return _value;
				}
				return double.TryParse(Text, NumberStyles.Float, CultureInfo.CurrentCulture, out typed) ? (object) typed : DBNull.Value;
			}
			set
			{
				_value = value == null || value is DBNull ? DBNull.Value : (object) Convert.ToDouble(value);
				Text = Format(_value);
			}
		}

		public bool ValueIsDbNull
		{
			get { return Value is DBNull; }
		}

		/// <summary>
		/// A number outside every interval is refused: the error message is shown and the focus
		/// stays.
		/// </summary>
		protected override void OnValidating(CancelEventArgs e)
		{
			object value = Value;
			bool inside = value is DBNull || PostValidation.Intervals.Count == 0 ||
				PostValidation.Intervals.Exists(delegate(ValueInterval interval) { return interval.Contains((double) value); });
			_errorProvider.SetError(this, inside ? "" : ErrorInfo.ErrorMessage);
			e.Cancel = !inside;
			base.OnValidating(e);
		}
	}
}
