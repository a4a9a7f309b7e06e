/*
 * Extension helpers for the Telerik WinForms UI. Two overloads return the member name from a
 * lambda, so () => obj.Count gives "Count". A third recursively copies the message box colours
 * onto a control tree.
 */
using System;
using System.Windows.Forms;
using System.Linq.Expressions;

using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace S7AUserinterface
{
  public static class CExtensionMethods
  {
    public static string GetPropertyName<T>(this RadGridView gridview, Expression<Func<T>> propertyExpression)
    {
      // The body must be a member access; otherwise the as cast yields null and reading Member
      // throws.
      return (propertyExpression.Body as MemberExpression).Member.Name;
    }

    public static string GetPropertyName<T>(this RadListView listview, Expression<Func<T>> propertyExpression)
    {
      return (propertyExpression.Body as MemberExpression).Member.Name;
    }
    
    public static void ApplyRadMessageBoxTheme(this Control control)
    {
      control.BackColor = RadMessageBox.Instance.BackColor;
      control.ForeColor = RadMessageBox.Instance.Controls[1].ForeColor;      //fetch textbox forecolor! 

      foreach (Control child in control.Controls)
      {
        // RadButton children and everything beneath them keep their own colours.
        if (!(child is RadButton))
        {
          ApplyRadMessageBoxTheme(child);
        }
      }
    }

  }
}
