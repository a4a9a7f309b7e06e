/*
 * A spin editor whose inner element is a CRadSpinElementHex, so hexadecimal values appear with a
 * 0x prefix. CreateChildItems uses reflection to store the new element in the base control's
 * private spinElement field before it is added to the root. It then connects the element's value,
 * text and key events to handlers that relay them to the editor's own On… and CallBase… methods.
 * ThemeClassName reports the base type, so RadSpinEditor themes still apply.
 */
using System;
using Telerik.WinControls.UI;
using Telerik.WinControls;
using System.Windows.Forms;
using System.Reflection;

namespace Userinterface
{
    public class CRadSpinEditorHex : RadSpinEditor
    {
        public override string ThemeClassName
        {
            get
            {
                return typeof(RadSpinEditor).FullName;
            }
        }

		protected override void CreateChildItems(RadElement parent)
		{
			object baseObj = this;
			// base.GetType() returns the runtime type, so BaseType is RadSpinEditor only while
			// this class derives directly from it. The lookup also relies on the library's private
			// field name.
			FieldInfo spinElement = base.GetType().BaseType.GetField("spinElement", BindingFlags.Instance | BindingFlags.NonPublic);
			CRadSpinElementHex myRadSpinElementHex = new CRadSpinElementHex();
			myRadSpinElementHex.RightToLeft = this.RightToLeft == RightToLeft.Yes;
			// This must happen before the SpinElement reads below, so that they see the hex
			// element.
			spinElement.SetValue(baseObj, myRadSpinElementHex);

			((RadElement)this.RootElement).Children.Add((RadElement)((RadSpinEditor)this).SpinElement);
			((RadSpinEditor)this).SpinElement.ValueChanging += new ValueChangingEventHandler(this.spinElement_ValueChanging);
			((RadSpinEditor)this).SpinElement.ValueChanged += new EventHandler(this.spinElement_ValueChanged);
			((RadItem)((RadSpinEditor)this).SpinElement).TextChanging += new TextChangingEventHandler(this.spinElement_TextChanging);
			((RadSpinEditor)this).SpinElement.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnSpinElementKeyDown);
			((RadItem)((RadSpinEditor)this).SpinElement).KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnSpinElementKeyPress);
			((RadItem)((RadSpinEditor)this).SpinElement).KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnSpinElementKeyUp);
		}


		
		
		private void spinElement_ValueChanged(object sender, EventArgs e)
		{
			this.OnValueChanged(e);
		}

		private void spinElement_ValueChanging(object sender, ValueChangingEventArgs e)
		{
			this.OnValueChanging(e);
		}

		/// <summary>
		/// The text-changing notification is relayed as the editor's TextChanged.
		/// </summary>
		private void spinElement_TextChanging(object sender, TextChangingEventArgs e)
		{
			this.OnTextChanged((EventArgs)e);
		}

		private void OnSpinElementKeyDown(object sender, KeyEventArgs e)
		{
			this.CallBaseOnKeyDown(e);
		}

		private void OnSpinElementKeyUp(object sender, KeyEventArgs e)
		{
			this.CallBaseOnKeyUp(e);
		}

		private void OnSpinElementKeyPress(object sender, KeyPressEventArgs e)
		{
			this.CallBaseOnKeyPress(e);
		}
    }

}
