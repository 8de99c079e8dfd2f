// Stand-in for IBatisNet.DataMapper written for this project: mapped statements, their SQL (with the dynamic
// elements of SqlMap files) and the commands built from them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text;
using IBatisNet.Common.Utilities.Objects.Members;
using IBatisNet.DataMapper.Configuration.ParameterMapping;
using IBatisNet.DataMapper.MappedStatements;
using IBatisNet.DataMapper.Scope;

namespace IBatisNet.DataMapper.Configuration.ParameterMapping
{
    /// <summary>One #name# of a statement, in order of appearance.</summary>
    public class ParameterProperty
    {
        public ParameterProperty(string propertyName, IGetAccessor accessor)
        {
            PropertyName = propertyName;
            GetAccessor = accessor;
        }

        public string PropertyName { get; private set; }

        public IGetAccessor GetAccessor { get; private set; }
    }

    public class ParameterPropertyCollection : List<ParameterProperty>
    {
    }

    public class ParameterMap
    {
        public ParameterMap()
        {
            PropertiesList = new ParameterPropertyCollection();
        }

        public ParameterPropertyCollection PropertiesList { get; private set; }
    }
}

namespace IBatisNet.DataMapper.Scope
{
    /// <summary>One run of a statement: its SQL text and parameter values for one parameter object.</summary>
    public class RequestScope
    {
        public RequestScope(IMappedStatement mappedStatement, object parameterObject)
        {
            MappedStatement = mappedStatement;
            ParameterObject = parameterObject;
            Parameters = new List<KeyValuePair<string, object>>();
        }

        public IMappedStatement MappedStatement { get; private set; }

        public object ParameterObject { get; private set; }

        public string PreparedSql { get; set; }

        /// <summary>Parameter names (without prefix) and values, in the order of the SQL text.</summary>
        public List<KeyValuePair<string, object>> Parameters { get; private set; }

        public IDbCommand IDbCommand { get; set; }
    }
}

namespace IBatisNet.DataMapper.Commands
{
    public interface IPreparedCommand
    {
        void Create(RequestScope request, ISqlMapSession session, IBatisNet.DataMapper.Configuration.Statements.IStatement statement, object parameterObject);
    }

    /// <summary>Makes the provider command of a request on the session's connection and transaction.</summary>
    public class PreparedCommand : IPreparedCommand
    {
        public void Create(RequestScope request, ISqlMapSession session, IBatisNet.DataMapper.Configuration.Statements.IStatement statement, object parameterObject)
        {
            string prefix = session.SqlMapper.DataSource.DbProvider.ParameterPrefix;
            IDbCommand command = session.Connection.CreateCommand();
            command.Transaction = session.Transaction;
            command.CommandText = request.PreparedSql;
            command.CommandType = statement.CommandType;
            foreach (KeyValuePair<string, object> parameter in request.Parameters)
            {
                IDbDataParameter dbParameter = command.CreateParameter();
                dbParameter.ParameterName = prefix + parameter.Key;
                object value = parameter.Value;
                if (value != null && value.GetType().IsEnum)
                    value = Convert.ToInt32(value, CultureInfo.InvariantCulture);
                dbParameter.Value = value ?? DBNull.Value;
                command.Parameters.Add(dbParameter);
            }
            request.IDbCommand = new DbCommandDecorator(command, request);
        }
    }

    /// <summary>The command handed out for a request; it wraps the provider's command.</summary>
    public class DbCommandDecorator : IDbCommand
    {
        private readonly IDbCommand _innerDbCommand;

        public DbCommandDecorator(IDbCommand dbCommand, RequestScope request)
        {
            _innerDbCommand = dbCommand;
        }

        public string CommandText { get { return _innerDbCommand.CommandText; } set { _innerDbCommand.CommandText = value; } }
        public int CommandTimeout { get { return _innerDbCommand.CommandTimeout; } set { _innerDbCommand.CommandTimeout = value; } }
        public CommandType CommandType { get { return _innerDbCommand.CommandType; } set { _innerDbCommand.CommandType = value; } }
        public IDbConnection Connection { get { return _innerDbCommand.Connection; } set { _innerDbCommand.Connection = value; } }
        public IDataParameterCollection Parameters { get { return _innerDbCommand.Parameters; } }
        public IDbTransaction Transaction { get { return _innerDbCommand.Transaction; } set { _innerDbCommand.Transaction = value; } }
        public UpdateRowSource UpdatedRowSource { get { return _innerDbCommand.UpdatedRowSource; } set { _innerDbCommand.UpdatedRowSource = value; } }
        public void Cancel() { _innerDbCommand.Cancel(); }
        public IDbDataParameter CreateParameter() { return _innerDbCommand.CreateParameter(); }
        public int ExecuteNonQuery() { return _innerDbCommand.ExecuteNonQuery(); }
        public IDataReader ExecuteReader() { return _innerDbCommand.ExecuteReader(); }
        public IDataReader ExecuteReader(CommandBehavior behavior) { return _innerDbCommand.ExecuteReader(behavior); }
        public object ExecuteScalar() { return _innerDbCommand.ExecuteScalar(); }
        public void Prepare() { _innerDbCommand.Prepare(); }
        public void Dispose() { _innerDbCommand.Dispose(); }
    }
}

namespace IBatisNet.DataMapper.Configuration.Statements
{
    public interface ISql
    {
        RequestScope GetRequestScope(IMappedStatement mappedStatement, object parameterObject, ISqlMapSession session);
    }

    public interface IStatement
    {
        string Id { get; }

        ISql Sql { get; }

        ParameterMap ParameterMap { get; }

        CommandType CommandType { get; }

        Type ResultClass { get; }

        ResultMap ResultMap { get; }
    }

    /// <summary>A statement of a SqlMap file: select, insert, update, delete, statement or procedure.</summary>
    public class Statement : IStatement
    {
        public string Id { get; set; }

        public string Kind { get; set; }

        public ISql Sql { get; set; }

        public ParameterMap ParameterMap { get; set; }

        public CommandType CommandType { get; set; }

        public Type ResultClass { get; set; }

        public ResultMap ResultMap { get; set; }

        /// <summary>The &lt;selectKey&gt; of an insert: its statement, the property it fills, and whether it runs after the insert.</summary>
        public Statement SelectKey { get; set; }

        public string SelectKeyProperty { get; set; }

        public bool SelectKeyAfter { get; set; }
    }

    /// <summary>
    /// The SQL of a statement as a tree: text with #name# (bound as a parameter) and $name$ (written
    /// as is), and the elements dynamic, isNull, isNotNull, isEmpty, isNotEmpty, isEqual, isNotEqual,
    /// isGreaterThan, isGreaterEqual, isLessThan, isLessEqual, isPropertyAvailable,
    /// isNotPropertyAvailable, isParameterPresent, isNotParameterPresent and iterate. Inside a
    /// dynamic element the prepend of the first part written is left out.
    /// </summary>
    public class DynamicSql : ISql
    {
        private readonly SqlNode root;

        public DynamicSql(SqlNode root)
        {
            this.root = root;
        }

        public RequestScope GetRequestScope(IMappedStatement mappedStatement, object parameterObject, ISqlMapSession session)
        {
            RequestScope request = new RequestScope(mappedStatement, parameterObject);
            string prefix = session == null ? "@" : session.SqlMapper.DataSource.DbProvider.ParameterPrefix;
            request.PreparedSql = root.Children.Count == 0 ? "" : SqlNode.RenderChildren(root.Children, new RenderContext(request, prefix), false).Trim();
            return request;
        }
    }

    public class RenderContext
    {
        public RenderContext(RequestScope request, string prefix)
        {
            Request = request;
            Prefix = prefix;
        }

        public RequestScope Request { get; private set; }

        public string Prefix { get; private set; }

        /// <summary>Index of the current iterate item, written in place of "[]".</summary>
        public string IterateIndex { get; set; }
    }

    public class SqlNode
    {
        public SqlNode(string tag, string text, IDictionary<string, string> attributes)
        {
            Tag = tag;
            Text = text;
            Attributes = attributes ?? new Dictionary<string, string>();
            Children = new List<SqlNode>();
        }

        /// <summary>Element name, or null for text.</summary>
        public string Tag { get; private set; }

        public string Text { get; private set; }

        public IDictionary<string, string> Attributes { get; private set; }

        public List<SqlNode> Children { get; private set; }

        private string Attr(string name)
        {
            string value;
            return Attributes.TryGetValue(name, out value) ? value : null;
        }

        /// <summary>Adds every #name# of this tree, in order, to a parameter map.</summary>
        public void CollectParameters(ParameterMap map, Type parameterClass)
        {
            if (Tag == null)
            {
                foreach (string name in Markers(Text, '#'))
                    map.PropertiesList.Add(new ParameterProperty(name, new PathAccessor(name, parameterClass == null ? null : ObjectProbe.GetMemberType(parameterClass, name))));
            }
            foreach (SqlNode child in Children)
                child.CollectParameters(map, parameterClass);
        }

        private static IEnumerable<string> Markers(string text, char marker)
        {
            int start = text.IndexOf(marker);
            while (start >= 0)
            {
                int end = text.IndexOf(marker, start + 1);
                if (end < 0) yield break;
                yield return CleanName(text.Substring(start + 1, end - start - 1));
                start = text.IndexOf(marker, end + 1);
            }
        }

        /// <summary>"name:VARCHAR" and "name,type=..." both name the property "name".</summary>
        private static string CleanName(string name)
        {
            int cut = name.IndexOfAny(new[] { ':', ',' });
            return (cut >= 0 ? name.Substring(0, cut) : name).Trim();
        }

        internal static string RenderChildren(List<SqlNode> children, RenderContext context, bool removeFirstPrepend)
        {
            StringBuilder sql = new StringBuilder();
            bool first = removeFirstPrepend;
            foreach (SqlNode child in children)
            {
                if (child.Tag == null)
                {
                    string text = child.RenderText(context);
                    sql.Append(text);
                    if (text.Trim().Length > 0) first = false;
                    continue;
                }
                string body = child.Evaluate(context);
                if (body == null) continue;
                string prepend = child.Attr("prepend");
                sql.Append(' ');
                if (!first && !string.IsNullOrEmpty(prepend))
                    sql.Append(prepend).Append(' ');
                sql.Append(body).Append(' ');
                first = false;
            }
            return sql.ToString();
        }

        /// <summary>The SQL of an element, or null when its condition is false or it writes nothing.</summary>
        private string Evaluate(RenderContext context)
        {
            object parameter = context.Request.ParameterObject;
            string property = Attr("property");
            if (property != null && context.IterateIndex != null)
                property = property.Replace("[]", "[" + context.IterateIndex + "]");
            Func<object> value = () => ObjectProbe.GetValue(parameter, property);
            bool show;
            switch (Tag)
            {
                case "dynamic":
                    string body = RenderChildren(Children, context, true);
                    return body.Trim().Length == 0 ? null : body;
                case "iterate":
                    return Iterate(context, value());
                case "isNull": show = IsNull(value()); break;
                case "isNotNull": show = !IsNull(value()); break;
                case "isEmpty": show = IsEmpty(value()); break;
                case "isNotEmpty": show = !IsEmpty(value()); break;
                case "isEqual": show = Compare(value(), context) == 0; break;
                case "isNotEqual": show = Compare(value(), context) != 0; break;
                case "isGreaterThan": show = Compare(value(), context) > 0; break;
                case "isGreaterEqual": show = Compare(value(), context) >= 0; break;
                case "isLessThan": show = Compare(value(), context) < 0; break;
                case "isLessEqual": show = Compare(value(), context) <= 0; break;
                case "isPropertyAvailable": show = ObjectProbe.HasMember(parameter, property); break;
                case "isNotPropertyAvailable": show = !ObjectProbe.HasMember(parameter, property); break;
                case "isParameterPresent": show = parameter != null; break;
                case "isNotParameterPresent": show = parameter == null; break;
                default:
                    throw new IBatisNet.Common.Exceptions.IBatisNetException("Unknown SqlMap element <" + Tag + ">");
            }
            if (!show) return null;
            string text = RenderChildren(Children, context, false);
            return text.Trim().Length == 0 ? null : text;
        }

        private static bool IsNull(object value)
        {
            return value == null || value is DBNull;
        }

        private static bool IsEmpty(object value)
        {
            if (IsNull(value)) return true;
            string text = value as string;
            if (text != null) return text.Length == 0;
            ICollection collection = value as ICollection;
            return collection != null && collection.Count == 0;
        }

        private int Compare(object value, RenderContext context)
        {
            object other = Attr("compareProperty") != null
                ? ObjectProbe.GetValue(context.Request.ParameterObject, Attr("compareProperty"))
                : Attr("compareValue");
            if (IsNull(value)) return IsNull(other) ? 0 : -1;
            if (IsNull(other)) return 1;
            decimal left, right;
            if (decimal.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out left)
                && decimal.TryParse(Convert.ToString(other, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out right))
                return left.CompareTo(right);
            if (value.GetType().IsEnum)
                value = Convert.ToInt64(value, CultureInfo.InvariantCulture);
            return string.CompareOrdinal(Convert.ToString(value, CultureInfo.InvariantCulture), Convert.ToString(other, CultureInfo.InvariantCulture));
        }

        private string Iterate(RenderContext context, object value)
        {
            IList list = value as IList;
            if (list == null && value is IEnumerable && !(value is string))
            {
                list = new ArrayList();
                foreach (object item in (IEnumerable)value) list.Add(item);
            }
            if (list == null || list.Count == 0) return null;
            StringBuilder sql = new StringBuilder(Attr("open"));
            string outer = context.IterateIndex;
            for (int i = 0; i < list.Count; i++)
            {
                if (i > 0) sql.Append(' ').Append(Attr("conjunction")).Append(' ');
                context.IterateIndex = i.ToString(CultureInfo.InvariantCulture);
                sql.Append(RenderChildren(Children, context, false));
            }
            context.IterateIndex = outer;
            return sql.Append(Attr("close")).ToString();
        }

        private string RenderText(RenderContext context)
        {
            StringBuilder sql = new StringBuilder();
            string text = Text;
            int position = 0;
            while (position < text.Length)
            {
                int start = text.IndexOfAny(new[] { '#', '$' }, position);
                int end = start < 0 ? -1 : text.IndexOf(text[start], start + 1);
                if (start < 0 || end < 0)
                {
                    sql.Append(text, position, text.Length - position);
                    break;
                }
                sql.Append(text, position, start - position);
                string name = CleanName(text.Substring(start + 1, end - start - 1));
                if (context.IterateIndex != null)
                    name = name.Replace("[]", "[" + context.IterateIndex + "]");
                object value = ObjectProbe.GetValue(context.Request.ParameterObject, name);
                if (text[start] == '$')
                {
                    sql.Append(Convert.ToString(value, CultureInfo.InvariantCulture));
                }
                else
                {
                    string parameterName = "p" + context.Request.Parameters.Count.ToString(CultureInfo.InvariantCulture);
                    context.Request.Parameters.Add(new KeyValuePair<string, object>(parameterName, value));
                    sql.Append(context.Prefix).Append(parameterName);
                }
                position = end + 1;
            }
            return sql.ToString();
        }
    }
}
