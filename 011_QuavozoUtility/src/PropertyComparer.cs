/*
 * Compares two values of T by their public properties. The comparer is built as an expression
 * tree, compiled once per type T, and cached in a generic static class.
 */
using System;
using System.Linq.Expressions;
using System.Reflection;

namespace Quavozo.Utility
{
    public static class PropertyComparer
    {
        public static bool Equal<T>(T x, T y) => Cache<T>.Compare.Invoke(x, y);

        static class Cache<T>
        {
            internal static readonly Func<T, T, bool> Compare;

            static Cache()
            {
                var properties = typeof(T).GetProperties();

                // A type with no properties has nothing to compare, so any two values count as
                // equal.
                if (properties.Length == 0)
                {
                    Compare = (a, b) => true;
                    return;
                }

                var par1 = Expression.Parameter(typeof(T), "x");
                var par2 = Expression.Parameter(typeof(T), "y");

                Expression body = null;

                for (int i = 0; i < properties.Length; i++)
                {
                    var expr = Expression.Equal(Expression.Property(par1, properties[i]), Expression.Property(par2, properties[i]));
                    // Joins the per-property == tests with AndAlso, so evaluation stops at the
                    // first property that differs. For properties A and B this gives (x.A == y.A)
                    // && (x.B == y.B).
                    body = body == null ? expr : Expression.AndAlso(body, expr);
                }
                Compare = Expression.Lambda<Func<T, T, bool>>(body, par1, par2).Compile();
            }
        }
    }
}
