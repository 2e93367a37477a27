// Stand-in for the SimpleJson library: writes any object as JSON text (public fields and readable
// properties as members, lists as arrays, dictionaries as objects), as ProtoUtils and
// ConnectionManager use it to log messages.
using System;
using System.Collections;
using System.Globalization;
using System.Reflection;
using System.Text;

namespace SimpleJson
{
	public static class Json
	{
		public static string SerializeObject(object value)
		{
			StringBuilder builder = new StringBuilder();
			Write(builder, value);
			return builder.ToString();
		}

		private static void Write(StringBuilder builder, object value)
		{
			if (value == null)
			{
				builder.Append("null");
			}
			else if (value is string || value is char || value is Enum || value is Guid || value is DateTime)
			{
				WriteString(builder, value is Enum ? value.ToString() : Convert.ToString(value, CultureInfo.InvariantCulture));
			}
			else if (value is bool)
			{
				builder.Append((bool)value ? "true" : "false");
			}
			else if (value is float || value is double)
			{
				double number = Convert.ToDouble(value, CultureInfo.InvariantCulture);
				builder.Append(double.IsNaN(number) || double.IsInfinity(number) ? "null" : number.ToString("R", CultureInfo.InvariantCulture));
			}
			else if (value.GetType().IsPrimitive || value is decimal)
			{
				builder.Append(Convert.ToString(value, CultureInfo.InvariantCulture));
			}
			else if (value is IDictionary)
			{
				builder.Append('{');
				bool first = true;
				foreach (DictionaryEntry entry in (IDictionary)value)
				{
					if (!first) builder.Append(',');
					first = false;
					WriteString(builder, Convert.ToString(entry.Key, CultureInfo.InvariantCulture));
					builder.Append(':');
					Write(builder, entry.Value);
				}
				builder.Append('}');
			}
			else if (value is IEnumerable)
			{
				builder.Append('[');
				bool first = true;
				foreach (object item in (IEnumerable)value)
				{
					if (!first) builder.Append(',');
					first = false;
					Write(builder, item);
				}
				builder.Append(']');
			}
			else
			{
				builder.Append('{');
				bool first = true;
				foreach (MemberInfo member in value.GetType().GetMembers(BindingFlags.Public | BindingFlags.Instance))
				{
					FieldInfo field = member as FieldInfo;
					PropertyInfo property = member as PropertyInfo;
					if (field == null && (property == null || !property.CanRead || property.GetIndexParameters().Length > 0)) continue;
					if (!first) builder.Append(',');
					first = false;
					WriteString(builder, member.Name);
					builder.Append(':');
					Write(builder, field != null ? field.GetValue(value) : property.GetValue(value, null));
				}
				builder.Append('}');
			}
		}

		private static void WriteString(StringBuilder builder, string text)
		{
			builder.Append('"');
			foreach (char c in text)
			{
				switch (c)
				{
					case '"': builder.Append("\\\""); break;
					case '\\': builder.Append("\\\\"); break;
					case '\n': builder.Append("\\n"); break;
					case '\r': builder.Append("\\r"); break;
					case '\t': builder.Append("\\t"); break;
					default:
						if (c < ' ') builder.Append("\\u").Append(((int)c).ToString("x4"));
						else builder.Append(c);
						break;
				}
			}
			builder.Append('"');
		}
	}
}
