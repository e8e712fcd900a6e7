// Selects: the grid column of a member named by a lambda (its name) and its caption (the member's DisplayName).
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Reflection;

namespace ALSARIA.Human.Prescription_BLL
{
    public static class Selects
    {
        public static string GetColumnName<T>(Expression<Func<T, object>> member)
        {
            return Member(member).Name;
        }

        public static string GetColumnNameFarsi<T>(Expression<Func<T, object>> member)
        {
            var m = Member(member);
            return m.GetCustomAttribute<DisplayNameAttribute>()?.DisplayName ?? m.Name;
        }

        static MemberInfo Member<T>(Expression<Func<T, object>> member)
        {
            var body = member.Body is UnaryExpression u ? u.Operand : member.Body;
            return ((MemberExpression)body).Member;
        }
    }
}
