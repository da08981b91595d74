/*
 * LINQ to XML extensions that find a child element by the name of a member given as a lambda. They
 * also convert element or attribute text to a typed value, giving default(T) when the node is
 * absent. The conversion itself is done by a string ConvertTo extension.
 */
using System;
using System.Linq.Expressions;
using System.Xml;
using System.Xml.Linq;

namespace EkipConnect.Helpers
{
    public static class XmlHelper
    {
        public static XElement GetElement<T>(this XContainer xcontainer, Expression<Func<T>> e)
        {
            // The lambda body must be a member access such as () => obj.Port, which finds the
            // element named Port. Any other body throws an InvalidCastException here.
            MemberExpression memberExp = (MemberExpression)e.Body;
            return xcontainer.Element(memberExp.Member.Name);
        }

        public static T ConvertTo<T>(this XElement xelement)
        {
            if (xelement == null)
                return default(T);
            return xelement.Value.ConvertTo<T>();
        }

        public static T ConvertTo<T>(this XAttribute xattribute)
        {
            if (xattribute == null)
                return default(T);
            return xattribute.Value.ConvertTo<T>();
        }

        public static bool IsValidXml(this string text)
        {
            try
            {
                if (string.IsNullOrEmpty(text))
                    return false;
                XmlDocument doc = new XmlDocument();
                // With the resolver cleared, no external DTDs or entities are fetched while
                // parsing. Any parse error, as well as null or empty text, yields false.
                doc.XmlResolver = null;
                doc.LoadXml(text);
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
