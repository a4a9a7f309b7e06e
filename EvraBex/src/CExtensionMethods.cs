/*
 * Returns the member name a lambda refers to, such as "Name" for () => x.Name; a body that is not
 * a member access throws NullReferenceException.
 */
using System;
using Telerik.WinControls.UI;
using System.Linq.Expressions;

namespace EvraBex
{
    public static class CExtensionMethods
    {
        #region Public Static Methods

        public static String GetPropertyName<T>(this RadGridView gridview, Expression<Func<T>> propertyExpression)
        {
            return (propertyExpression.Body as MemberExpression).Member.Name;
        }
        #endregion
    }
}
