/*
 * A spin element that shows hexadecimal values as 0x-prefixed uppercase digits. Otherwise it
 * formats with the current culture, using grouping when ThousandsSeparator is set.
 * ThemeEffectiveType reports the base type so existing themes apply.
 */
using System;
using Telerik.WinControls.UI;
using Telerik.WinControls;
using System.Windows.Forms;
using System.Globalization;

namespace Userinterface
{
	public class CRadSpinElementHex : RadSpinElement
	{
		protected override Type ThemeEffectiveType
		{
			get
			{
				return typeof(RadSpinElement);
			}
		}

		protected override string GetNumberText(decimal num)
		{
			return this.MyGetNumberText(num, this.Hexadecimal, this.ThousandsSeparator, this.DecimalPlaces);
		}


		private string MyGetNumberText(decimal num, bool hex, bool thousands, int decimalPlaces)
		{
			if (hex)
			{
				// The long cast truncates fractions, so 255.9 shows as 0xFF and -1 as
				// 0xFFFFFFFFFFFFFFFF.
				return string.Format("0x{0:X}", (long)num);
			}
			else
				return num.ToString((thousands ? "N" : "F") + decimalPlaces.ToString((IFormatProvider)System.Globalization.CultureInfo.CurrentCulture), (IFormatProvider)System.Globalization.CultureInfo.CurrentCulture);

		}
	}

}
