// Stands in for the serializer behind Unity's JsonUtility: public and [SerializeField] fields of
// serializable types, nested [Serializable] classes, arrays and List<T>, Unity structs by fields.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;

namespace UnityEngine
{
    static class MiniJson
    {
        static IEnumerable<FieldInfo> Fields(Type type)
        {
            var chain = new List<Type>();
            for (var t = type; t != null && t != typeof(object) && t != typeof(Object) && t != typeof(ScriptableObject) && t != typeof(MonoBehaviour)
                 && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType) chain.Insert(0, t);
            bool engine = type.Assembly == typeof(Object).Assembly;
            foreach (var t in chain)
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsInitOnly || f.IsDefined(typeof(NonSerializedAttribute))) continue;
                    if (engine ? f.Name.StartsWith("<") : !(f.IsPublic || f.IsDefined(typeof(SerializeField)))) continue;
                    if (!Supported(f.FieldType)) continue;
                    yield return f;
                }
        }
        static bool Supported(Type t)
        {
            if (t.IsPrimitive || t.IsEnum || t == typeof(string)) return true;
            // Fields that hold a UnityEngine.Object reference are skipped here, both when writing
            // and when reading, whereas JsonUtility writes such a reference as an object holding
            // its instance ID.
            if (typeof(Object).IsAssignableFrom(t) || typeof(Delegate).IsAssignableFrom(t) || t.IsInterface || t.IsAbstract) return false;
            // A nested collection such as int[][] or List<List<int>> passes this check and is
            // written and read in this stub, while Unity's serializer leaves such fields out.
            if (t.IsArray) return t.GetArrayRank() == 1 && Supported(t.GetElementType());
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) return Supported(t.GetGenericArguments()[0]);
            if (t.IsGenericType) return false;
            return t.IsSerializable || (t.IsValueType && t.Assembly == typeof(Object).Assembly);
        }

        // ---- writing ----
        public static string Write(object obj, bool pretty)
        {
            if (obj == null) return "";
            var sb = new StringBuilder();
            WriteObject(sb, obj, pretty, 0);
            return sb.ToString();
        }
        static void Indent(StringBuilder sb, bool pretty, int level) { if (pretty) sb.Append('\n').Append(' ', level * 4); }
        static void WriteObject(StringBuilder sb, object obj, bool pretty, int level)
        {
            sb.Append('{');
            bool first = true;
            foreach (var f in Fields(obj.GetType()))
            {
                if (!first) sb.Append(',');
                first = false;
                Indent(sb, pretty, level + 1);
                WriteString(sb, f.Name);
                sb.Append(pretty ? ": " : ":");
                WriteValue(sb, f.GetValue(obj), f.FieldType, pretty, level + 1);
            }
            if (!first) Indent(sb, pretty, level);
            sb.Append('}');
        }
        static void WriteValue(StringBuilder sb, object v, Type type, bool pretty, int level)
        {
            if (type == typeof(string)) { if (v == null) sb.Append("\"\""); else WriteString(sb, (string)v); return; }
            if (type == typeof(bool)) { sb.Append((bool)v ? "true" : "false"); return; }
            if (type.IsEnum) { sb.Append(System.Convert.ToInt64(v).ToString(CultureInfo.InvariantCulture)); return; }
            if (type == typeof(float)) { sb.Append(((float)v).ToString("R", CultureInfo.InvariantCulture)); return; }
            if (type == typeof(double)) { sb.Append(((double)v).ToString("R", CultureInfo.InvariantCulture)); return; }
            if (type == typeof(char)) { sb.Append((int)(char)v); return; }
            if (type.IsPrimitive) { sb.Append(System.Convert.ToString(v, CultureInfo.InvariantCulture)); return; }
            if (type.IsArray || v is IList && type.IsGenericType)
            {
                var elem = type.IsArray ? type.GetElementType() : type.GetGenericArguments()[0];
                sb.Append('[');
                bool first = true;
                if (v != null)
                    foreach (var e in (IEnumerable)v)
                    {
                        if (!first) sb.Append(',');
                        first = false;
                        Indent(sb, pretty, level + 1);
                        WriteValue(sb, e, elem, pretty, level + 1);
                    }
                if (!first) Indent(sb, pretty, level);
                sb.Append(']');
                return;
            }
            WriteObject(sb, v ?? Activator.CreateInstance(type, true), pretty, level);
        }
        static void WriteString(StringBuilder sb, string s)
        {
            sb.Append('"');
            foreach (char c in s)
            {
                switch (c)
                {
                    case '"': sb.Append("\\\""); break;
                    case '\\': sb.Append("\\\\"); break;
                    case '\n': sb.Append("\\n"); break;
                    case '\r': sb.Append("\\r"); break;
                    case '\t': sb.Append("\\t"); break;
                    default: if (c < 0x20) sb.Append("\\u").Append(((int)c).ToString("x4")); else sb.Append(c); break;
                }
            }
            sb.Append('"');
        }

        // ---- reading ----
        public static void Overwrite(string json, object target)
        {
            if (string.IsNullOrWhiteSpace(json)) return;
            int i = 0;
            var parsed = Parse(json, ref i) as Dictionary<string, object>;
            if (parsed == null) throw new ArgumentException("JSON must represent an object type.");
            Fill(parsed, target);
        }
        static void Fill(Dictionary<string, object> data, object target)
        {
            foreach (var f in Fields(target.GetType()))
                if (data.TryGetValue(f.Name, out var v)) f.SetValue(target, Convert(v, f.FieldType, f.GetValue(target)));
        }
        static object Convert(object v, Type type, object existing)
        {
            if (type == typeof(string)) return v as string ?? v?.ToString();
            if (type == typeof(bool)) return v is bool b ? b : existing;
            if (type.IsEnum) return v is double de ? Enum.ToObject(type, (long)de) : v is string se ? Enum.Parse(type, se) : existing;
            if (type.IsPrimitive) return v is double d ? System.Convert.ChangeType(d, type, CultureInfo.InvariantCulture) : existing;
            if (type.IsArray || type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
            {
                if (!(v is List<object> items)) return existing;
                var elem = type.IsArray ? type.GetElementType() : type.GetGenericArguments()[0];
                var list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(elem));
                foreach (var e in items) list.Add(Convert(e, elem, elem.IsValueType ? Activator.CreateInstance(elem) : null));
                if (!type.IsArray) return list;
                var arr = Array.CreateInstance(elem, list.Count);
                list.CopyTo(arr, 0);
                return arr;
            }
            if (v is Dictionary<string, object> obj)
            {
                var target = existing ?? Activator.CreateInstance(type, true);
                Fill(obj, target);
                return target;
            }
            return existing;
        }

        static object Parse(string s, ref int i)
        {
            Skip(s, ref i);
            if (i >= s.Length) return null;
            char c = s[i];
            if (c == '{')
            {
                var d = new Dictionary<string, object>();
                i++;
                while (true)
                {
                    Skip(s, ref i);
                    if (s[i] == '}') { i++; return d; }
                    var key = (string)Parse(s, ref i);
                    Skip(s, ref i);
                    if (s[i] != ':') throw new ArgumentException("JSON parse error: ':' expected at " + i);
                    i++;
                    d[key] = Parse(s, ref i);
                    Skip(s, ref i);
                    if (s[i] == ',') { i++; continue; }
                    if (s[i] == '}') { i++; return d; }
                    throw new ArgumentException("JSON parse error at " + i);
                }
            }
            if (c == '[')
            {
                var l = new List<object>();
                i++;
                while (true)
                {
                    Skip(s, ref i);
                    if (s[i] == ']') { i++; return l; }
                    l.Add(Parse(s, ref i));
                    Skip(s, ref i);
                    if (s[i] == ',') { i++; continue; }
                    if (s[i] == ']') { i++; return l; }
                    throw new ArgumentException("JSON parse error at " + i);
                }
            }
            if (c == '"')
            {
                var sb = new StringBuilder();
                i++;
                while (s[i] != '"')
                {
                    if (s[i] == '\\')
                    {
                        i++;
                        switch (s[i])
                        {
                            case 'n': sb.Append('\n'); break;
                            case 'r': sb.Append('\r'); break;
                            case 't': sb.Append('\t'); break;
                            case 'b': sb.Append('\b'); break;
                            case 'f': sb.Append('\f'); break;
                            case 'u': sb.Append((char)System.Convert.ToInt32(s.Substring(i + 1, 4), 16)); i += 4; break;
                            default: sb.Append(s[i]); break;
                        }
                    }
                    else sb.Append(s[i]);
                    i++;
                }
                i++;
                return sb.ToString();
            }
            int start = i;
            while (i < s.Length && ",}] \t\r\n".IndexOf(s[i]) < 0) i++;
            var word = s.Substring(start, i - start);
            if (word == "true") return true;
            if (word == "false") return false;
            if (word == "null") return null;
            return double.Parse(word, NumberStyles.Float, CultureInfo.InvariantCulture);
        }
        static void Skip(string s, ref int i) { while (i < s.Length && char.IsWhiteSpace(s[i])) i++; }
    }
}
