/*
 * Exposes the static open-type helpers of System.Data.Services.Providers.OpenTypeMethods as
 * instance methods, so a caller can reach them on an object, including through COM dispatch by the
 * DispId on each member. Every operation has two overloads: one takes and returns plain object,
 * and the other takes ClrObject arguments and wraps the result again with AsClrObject. Each method
 * first passes its object arguments through UnwrapObject. It then forwards them in the same order
 * to the library method of the same name and returns that method's result. The class holds no
 * state, so calls need no order and one instance can serve any number of calls.
 */
using System;
using System.Data.Services.Providers;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using VallaRel.Common;
using System.Data.SqlClient;
using System.Transactions;

namespace VallaRel.Data.Services.Providers
{
    // namespace System.Data.Services.Providers
    public class OpenTypeMethods
    {
        /// <summary>
        /// Dispatch IDs run from 0 to 77 in declaration order: even numbers sit on the object
        /// overloads and odd numbers on their ClrObject twins. A late-bound caller that looked up
        /// an ID invokes whichever member carries it, so inserting, removing or renumbering members
        /// changes what existing IDs reach.
        /// </summary>
        [DispId(0)]
        public object GetValue(object value, string propertyName)
        {
            // Only value is unwrapped; propertyName goes through as a plain string, so the name
            // itself cannot be supplied as a wrapped value.
            return System.Data.Services.Providers.OpenTypeMethods.GetValue(value.UnwrapObject(), propertyName);
        }

        /// <summary>
        /// C# picks this overload when the argument's static type is ClrObject. Because the result
        /// is wrapped again, calls chain without leaving ClrObject: for GetValue(GetValue(x, "A"),
        /// "B") with x a ClrObject, the inner call returns a ClrObject, so the outer call lands
        /// here too.
        /// </summary>
        [DispId(1)]
        public ClrObject GetValue(ClrObject value, string propertyName)
        {
            // AsClrObject is applied to the library's result, not to the input, so whatever the
            // library returns is what gets wrapped.
            return System.Data.Services.Providers.OpenTypeMethods.GetValue(value.UnwrapObject(), propertyName).AsClrObject();
        }

        [DispId(2)]
        public object Add(object left, object right)
        {
            // Both operands are unwrapped left to right before the call, so the library receives
            // the underlying values rather than their wrappers.
            return System.Data.Services.Providers.OpenTypeMethods.Add(left.UnwrapObject(), right.UnwrapObject());
        }

        [DispId(3)]
        public ClrObject Add(ClrObject left, ClrObject right)
        {
            return System.Data.Services.Providers.OpenTypeMethods.Add(left.UnwrapObject(), right.UnwrapObject()).AsClrObject();
        }

        [DispId(4)]
        public object AndAlso(object left, object right)
        {
            // Both operands are evaluated and unwrapped before the library call. Unlike the C# &&
            // operator, nothing here skips the right side when the left side decides the outcome.
            return System.Data.Services.Providers.OpenTypeMethods.AndAlso(left.UnwrapObject(), right.UnwrapObject());
        }

        [DispId(5)]
        public ClrObject AndAlso(ClrObject left, ClrObject right)
        {
            // Same forwarding as the object overload; only the final AsClrObject differs, and that
            // pattern holds for every ClrObject overload below.
            return System.Data.Services.Providers.OpenTypeMethods.AndAlso(left.UnwrapObject(), right.UnwrapObject()).AsClrObject();
        }

        [DispId(6)]
        public object Divide(object left, object right)
        {
            return System.Data.Services.Providers.OpenTypeMethods.Divide(left.UnwrapObject(), right.UnwrapObject());
        }

        [DispId(7)]
        public ClrObject Divide(ClrObject left, ClrObject right)
        {
            return System.Data.Services.Providers.OpenTypeMethods.Divide(left.UnwrapObject(), right.UnwrapObject()).AsClrObject();
        }

        [DispId(8)]
        public object Equal(object left, object right)
        {
            // The comparison result comes back exactly as the library returns it, typed as object;
            // the overload below wraps that same value instead.
            return System.Data.Services.Providers.OpenTypeMethods.Equal(left.UnwrapObject(), right.UnwrapObject());
        }

        [DispId(9)]
        public ClrObject Equal(ClrObject left, ClrObject right)
        {
            return System.Data.Services.Providers.OpenTypeMethods.Equal(left.UnwrapObject(), right.UnwrapObject()).AsClrObject();
        }

        [DispId(10)]
        public object GreaterThan(object left, object right)
        {
            return System.Data.Services.Providers.OpenTypeMethods.GreaterThan(left.UnwrapObject(), right.UnwrapObject());
        }

        [DispId(11)]
        public ClrObject GreaterThan(ClrObject left, ClrObject right)
        {
            // The ordering comparisons GreaterThan through LessThanOrEqual all keep left as the
            // first library argument and right as the second; swapping them reverses the test.
            return System.Data.Services.Providers.OpenTypeMethods.GreaterThan(left.UnwrapObject(), right.UnwrapObject()).AsClrObject();
        }

        [DispId(12)]
        public object GreaterThanOrEqual(object left, object right)
        {
            return System.Data.Services.Providers.OpenTypeMethods.GreaterThanOrEqual(left.UnwrapObject(), right.UnwrapObject());
        }

        [DispId(13)]
        public ClrObject GreaterThanOrEqual(ClrObject left, ClrObject right)
        {
            return System.Data.Services.Providers.OpenTypeMethods.GreaterThanOrEqual(left.UnwrapObject(), right.UnwrapObject()).AsClrObject();
        }

        [DispId(14)]
        public object LessThan(object left, object right)
        {
            return System.Data.Services.Providers.OpenTypeMethods.LessThan(left.UnwrapObject(), right.UnwrapObject());
        }

        [DispId(15)]
        public ClrObject LessThan(ClrObject left, ClrObject right)
        {
            return System.Data.Services.Providers.OpenTypeMethods.LessThan(left.UnwrapObject(), right.UnwrapObject()).AsClrObject();
        }

        [DispId(16)]
        public object LessThanOrEqual(object left, object right)
        {
            return System.Data.Services.Providers.OpenTypeMethods.LessThanOrEqual(left.UnwrapObject(), right.UnwrapObject());
        }

        [DispId(17)]
        public ClrObject LessThanOrEqual(ClrObject left, ClrObject right)
        {
            return System.Data.Services.Providers.OpenTypeMethods.LessThanOrEqual(left.UnwrapObject(), right.UnwrapObject()).AsClrObject();
        }

        [DispId(18)]
        public object Modulo(object left, object right)
        {
            return System.Data.Services.Providers.OpenTypeMethods.Modulo(left.UnwrapObject(), right.UnwrapObject());
        }

        [DispId(19)]
        public ClrObject Modulo(ClrObject left, ClrObject right)
        {
            return System.Data.Services.Providers.OpenTypeMethods.Modulo(left.UnwrapObject(), right.UnwrapObject()).AsClrObject();
        }

        [DispId(20)]
        public object Multiply(object left, object right)
        {
            return System.Data.Services.Providers.OpenTypeMethods.Multiply(left.UnwrapObject(), right.UnwrapObject());
        }

        [DispId(21)]
        public ClrObject Multiply(ClrObject left, ClrObject right)
        {
            return System.Data.Services.Providers.OpenTypeMethods.Multiply(left.UnwrapObject(), right.UnwrapObject()).AsClrObject();
        }

        [DispId(22)]
        public object NotEqual(object left, object right)
        {
            return System.Data.Services.Providers.OpenTypeMethods.NotEqual(left.UnwrapObject(), right.UnwrapObject());
        }

        [DispId(23)]
        public ClrObject NotEqual(ClrObject left, ClrObject right)
        {
            return System.Data.Services.Providers.OpenTypeMethods.NotEqual(left.UnwrapObject(), right.UnwrapObject()).AsClrObject();
        }

        [DispId(24)]
        public object OrElse(object left, object right)
        {
            // As with AndAlso, both sides are already evaluated before the library sees them, so
            // the right operand's work is never skipped.
            return System.Data.Services.Providers.OpenTypeMethods.OrElse(left.UnwrapObject(), right.UnwrapObject());
        }

        [DispId(25)]
        public ClrObject OrElse(ClrObject left, ClrObject right)
        {
            return System.Data.Services.Providers.OpenTypeMethods.OrElse(left.UnwrapObject(), right.UnwrapObject()).AsClrObject();
        }

        [DispId(26)]
        public object Subtract(object left, object right)
        {
            return System.Data.Services.Providers.OpenTypeMethods.Subtract(left.UnwrapObject(), right.UnwrapObject());
        }

        [DispId(27)]
        public ClrObject Subtract(ClrObject left, ClrObject right)
        {
            return System.Data.Services.Providers.OpenTypeMethods.Subtract(left.UnwrapObject(), right.UnwrapObject()).AsClrObject();
        }

        [DispId(28)]
        public object Negate(object value)
        {
            // The unary operations Negate and Not forward a single unwrapped value; the binary
            // pattern above does not apply to them.
            return System.Data.Services.Providers.OpenTypeMethods.Negate(value.UnwrapObject());
        }

        [DispId(29)]
        public ClrObject Negate(ClrObject value)
        {
            return System.Data.Services.Providers.OpenTypeMethods.Negate(value.UnwrapObject()).AsClrObject();
        }

        [DispId(30)]
        public object Not(object value)
        {
            return System.Data.Services.Providers.OpenTypeMethods.Not(value.UnwrapObject());
        }

        [DispId(31)]
        public ClrObject Not(ClrObject value)
        {
            return System.Data.Services.Providers.OpenTypeMethods.Not(value.UnwrapObject()).AsClrObject();
        }

        /// <summary>
        /// Unlike value, type is not unwrapped. It is cast to the library's ResourceType, so this
        /// call depends on that cast being available from the parameter's ResourceType type.
        /// </summary>
        [DispId(32)]
        public object Convert(object value, ResourceType type)
        {
            return System.Data.Services.Providers.OpenTypeMethods.Convert(value.UnwrapObject(), (System.Data.Services.Providers.ResourceType)type);
        }

        [DispId(33)]
        public ClrObject Convert(ClrObject value, ResourceType type)
        {
            return System.Data.Services.Providers.OpenTypeMethods.Convert(value.UnwrapObject(), (System.Data.Services.Providers.ResourceType)type).AsClrObject();
        }

        [DispId(34)]
        public object TypeIs(object value, ResourceType type)
        {
            // Uses the same ResourceType cast as Convert; the result is the library's answer typed
            // as object.
            return System.Data.Services.Providers.OpenTypeMethods.TypeIs(value.UnwrapObject(), (System.Data.Services.Providers.ResourceType)type);
        }

        [DispId(35)]
        public ClrObject TypeIs(ClrObject value, ResourceType type)
        {
            return System.Data.Services.Providers.OpenTypeMethods.TypeIs(value.UnwrapObject(), (System.Data.Services.Providers.ResourceType)type).AsClrObject();
        }

        [DispId(36)]
        public object Concat(object first, object second)
        {
            // Concat keeps first before second, so the two parts reach the library in the order
            // the caller gave them.
            return System.Data.Services.Providers.OpenTypeMethods.Concat(first.UnwrapObject(), second.UnwrapObject());
        }

        [DispId(37)]
        public ClrObject Concat(ClrObject first, ClrObject second)
        {
            return System.Data.Services.Providers.OpenTypeMethods.Concat(first.UnwrapObject(), second.UnwrapObject()).AsClrObject();
        }

        [DispId(38)]
        public object EndsWith(object targetString, object substring)
        {
            // EndsWith, IndexOf and StartsWith all take the target string first and the fragment
            // second, and pass that order on unchanged.
            return System.Data.Services.Providers.OpenTypeMethods.EndsWith(targetString.UnwrapObject(), substring.UnwrapObject());
        }

        [DispId(39)]
        public ClrObject EndsWith(ClrObject targetString, ClrObject substring)
        {
            return System.Data.Services.Providers.OpenTypeMethods.EndsWith(targetString.UnwrapObject(), substring.UnwrapObject()).AsClrObject();
        }

        [DispId(40)]
        public object IndexOf(object targetString, object substring)
        {
            return System.Data.Services.Providers.OpenTypeMethods.IndexOf(targetString.UnwrapObject(), substring.UnwrapObject());
        }

        [DispId(41)]
        public ClrObject IndexOf(ClrObject targetString, ClrObject substring)
        {
            return System.Data.Services.Providers.OpenTypeMethods.IndexOf(targetString.UnwrapObject(), substring.UnwrapObject()).AsClrObject();
        }

        [DispId(42)]
        public object Length(object value)
        {
            return System.Data.Services.Providers.OpenTypeMethods.Length(value.UnwrapObject());
        }

        [DispId(43)]
        public ClrObject Length(ClrObject value)
        {
            return System.Data.Services.Providers.OpenTypeMethods.Length(value.UnwrapObject()).AsClrObject();
        }

        [DispId(44)]
        public object Replace(object targetString, object substring, object newString)
        {
            // The three string arguments are unwrapped one by one and reach the library in the
            // order target, fragment to find, replacement.
            return System.Data.Services.Providers.OpenTypeMethods.Replace(targetString.UnwrapObject(), substring.UnwrapObject(), newString.UnwrapObject());
        }

        [DispId(45)]
        public ClrObject Replace(ClrObject targetString, ClrObject substring, ClrObject newString)
        {
            return System.Data.Services.Providers.OpenTypeMethods.Replace(targetString.UnwrapObject(), substring.UnwrapObject(), newString.UnwrapObject()).AsClrObject();
        }

        [DispId(46)]
        public object StartsWith(object targetString, object substring)
        {
            return System.Data.Services.Providers.OpenTypeMethods.StartsWith(targetString.UnwrapObject(), substring.UnwrapObject());
        }

        [DispId(47)]
        public ClrObject StartsWith(ClrObject targetString, ClrObject substring)
        {
            return System.Data.Services.Providers.OpenTypeMethods.StartsWith(targetString.UnwrapObject(), substring.UnwrapObject()).AsClrObject();
        }

        [DispId(48)]
        public object Substring(object targetString, object startIndex)
        {
            // startIndex is unwrapped like the string, so it may arrive as a wrapped value as well
            // as a plain one.
            return System.Data.Services.Providers.OpenTypeMethods.Substring(targetString.UnwrapObject(), startIndex.UnwrapObject());
        }

        [DispId(49)]
        public ClrObject Substring(ClrObject targetString, ClrObject startIndex)
        {
            return System.Data.Services.Providers.OpenTypeMethods.Substring(targetString.UnwrapObject(), startIndex.UnwrapObject()).AsClrObject();
        }

        /// <summary>
        /// The three-argument Substring is a separate member with its own pair of IDs, 50 and 51,
        /// because dispatch IDs belong to members, not to names.
        /// </summary>
        [DispId(50)]
        public object Substring(object targetString, object startIndex, object length)
        {
            return System.Data.Services.Providers.OpenTypeMethods.Substring(targetString.UnwrapObject(), startIndex.UnwrapObject(), length.UnwrapObject());
        }

        [DispId(51)]
        public ClrObject Substring(ClrObject targetString, ClrObject startIndex, ClrObject length)
        {
            return System.Data.Services.Providers.OpenTypeMethods.Substring(targetString.UnwrapObject(), startIndex.UnwrapObject(), length.UnwrapObject()).AsClrObject();
        }

        [DispId(52)]
        public object SubstringOf(object substring, object targetString)
        {
            // This method takes the fragment first and the target string second, the reverse of
            // StartsWith, EndsWith and IndexOf; the order is passed through unchanged, so swapping
            // the arguments tests the reverse containment.
            return System.Data.Services.Providers.OpenTypeMethods.SubstringOf(substring.UnwrapObject(), targetString.UnwrapObject());
        }

        [DispId(53)]
        public ClrObject SubstringOf(ClrObject substring, ClrObject targetString)
        {
            return System.Data.Services.Providers.OpenTypeMethods.SubstringOf(substring.UnwrapObject(), targetString.UnwrapObject()).AsClrObject();
        }

        [DispId(54)]
        public object ToLower(object targetString)
        {
            // The case and trim methods ToLower, ToUpper and Trim each forward one unwrapped
            // string value and return the library's result.
            return System.Data.Services.Providers.OpenTypeMethods.ToLower(targetString.UnwrapObject());
        }

        [DispId(55)]
        public ClrObject ToLower(ClrObject targetString)
        {
            return System.Data.Services.Providers.OpenTypeMethods.ToLower(targetString.UnwrapObject()).AsClrObject();
        }

        [DispId(56)]
        public object ToUpper(object targetString)
        {
            return System.Data.Services.Providers.OpenTypeMethods.ToUpper(targetString.UnwrapObject());
        }

        [DispId(57)]
        public ClrObject ToUpper(ClrObject targetString)
        {
            return System.Data.Services.Providers.OpenTypeMethods.ToUpper(targetString.UnwrapObject()).AsClrObject();
        }

        [DispId(58)]
        public object Trim(object targetString)
        {
            return System.Data.Services.Providers.OpenTypeMethods.Trim(targetString.UnwrapObject());
        }

        [DispId(59)]
        public ClrObject Trim(ClrObject targetString)
        {
            return System.Data.Services.Providers.OpenTypeMethods.Trim(targetString.UnwrapObject()).AsClrObject();
        }

        [DispId(60)]
        public object Year(object dateTime)
        {
            // The date-part methods, Year through Second with IDs 60 to 71, each forward one
            // unwrapped date value to the library method of the same name.
            return System.Data.Services.Providers.OpenTypeMethods.Year(dateTime.UnwrapObject());
        }

        [DispId(61)]
        public ClrObject Year(ClrObject dateTime)
        {
            return System.Data.Services.Providers.OpenTypeMethods.Year(dateTime.UnwrapObject()).AsClrObject();
        }

        [DispId(62)]
        public object Month(object dateTime)
        {
            return System.Data.Services.Providers.OpenTypeMethods.Month(dateTime.UnwrapObject());
        }

        [DispId(63)]
        public ClrObject Month(ClrObject dateTime)
        {
            return System.Data.Services.Providers.OpenTypeMethods.Month(dateTime.UnwrapObject()).AsClrObject();
        }

        [DispId(64)]
        public object Day(object dateTime)
        {
            return System.Data.Services.Providers.OpenTypeMethods.Day(dateTime.UnwrapObject());
        }

        [DispId(65)]
        public ClrObject Day(ClrObject dateTime)
        {
            return System.Data.Services.Providers.OpenTypeMethods.Day(dateTime.UnwrapObject()).AsClrObject();
        }

        [DispId(66)]
        public object Hour(object dateTime)
        {
            return System.Data.Services.Providers.OpenTypeMethods.Hour(dateTime.UnwrapObject());
        }

        [DispId(67)]
        public ClrObject Hour(ClrObject dateTime)
        {
            return System.Data.Services.Providers.OpenTypeMethods.Hour(dateTime.UnwrapObject()).AsClrObject();
        }

        [DispId(68)]
        public object Minute(object dateTime)
        {
            return System.Data.Services.Providers.OpenTypeMethods.Minute(dateTime.UnwrapObject());
        }

        [DispId(69)]
        public ClrObject Minute(ClrObject dateTime)
        {
            return System.Data.Services.Providers.OpenTypeMethods.Minute(dateTime.UnwrapObject()).AsClrObject();
        }

        [DispId(70)]
        public object Second(object dateTime)
        {
            return System.Data.Services.Providers.OpenTypeMethods.Second(dateTime.UnwrapObject());
        }

        [DispId(71)]
        public ClrObject Second(ClrObject dateTime)
        {
            return System.Data.Services.Providers.OpenTypeMethods.Second(dateTime.UnwrapObject()).AsClrObject();
        }

        [DispId(72)]
        public object Ceiling(object value)
        {
            // The rounding methods Ceiling, Floor and Round each forward one unwrapped value and
            // take no other argument.
            return System.Data.Services.Providers.OpenTypeMethods.Ceiling(value.UnwrapObject());
        }

        [DispId(73)]
        public ClrObject Ceiling(ClrObject value)
        {
            return System.Data.Services.Providers.OpenTypeMethods.Ceiling(value.UnwrapObject()).AsClrObject();
        }

        [DispId(74)]
        public object Floor(object value)
        {
            return System.Data.Services.Providers.OpenTypeMethods.Floor(value.UnwrapObject());
        }

        [DispId(75)]
        public ClrObject Floor(ClrObject value)
        {
            return System.Data.Services.Providers.OpenTypeMethods.Floor(value.UnwrapObject()).AsClrObject();
        }

        [DispId(76)]
        public object Round(object value)
        {
            return System.Data.Services.Providers.OpenTypeMethods.Round(value.UnwrapObject());
        }

        /// <summary>
        /// The ClrObject Round overload holds ID 77, the highest in the class, so a member added at
        /// the end would take 78.
        /// </summary>
        [DispId(77)]
        public ClrObject Round(ClrObject value)
        {
            return System.Data.Services.Providers.OpenTypeMethods.Round(value.UnwrapObject()).AsClrObject();
        }
    }
}
