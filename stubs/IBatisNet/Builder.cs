// Stand-in for IBatisNet.DataMapper.Configuration written for this project: reads SqlMap.config and the
// SqlMap files it lists (typeAlias, resultMap, sql/include, select/insert/update/delete/statement/procedure,
// selectKey and the dynamic elements).
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using IBatisNet.Common;
using IBatisNet.Common.Exceptions;
using IBatisNet.Common.Utilities;
using IBatisNet.DataMapper.Configuration.ParameterMapping;
using IBatisNet.DataMapper.Configuration.Statements;
using IBatisNet.DataMapper.MappedStatements;

namespace IBatisNet.DataMapper.Configuration
{
    /// <summary>
    /// Builds a SqlMapper from a SqlMap.config:
    /// &lt;sqlMapConfig&gt;&lt;sqlMaps&gt;&lt;sqlMap resource="Maps/X.xml"/&gt; (path from the config's folder)
    /// or uri="..." or embedded="Resource.Name, Assembly"&lt;/sqlMaps&gt;&lt;/sqlMapConfig&gt;.
    /// Statement ids are "namespace.id" when the map has a namespace.
    /// </summary>
    public class DomSqlMapBuilder
    {
        private readonly Dictionary<string, Type> aliases = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, ResultMap> resultMaps = new Dictionary<string, ResultMap>();

        /// <summary>
        /// The data source comes from the argument in this stub, and the config's providers,
        /// database and settings elements are not read, unlike iBATIS.NET, which builds the data
        /// source from them.
        /// </summary>
        public ISqlMapper Configure(string sqlMapConfigFile, IDataSource dataSource)
        {
            string path = Resources.GetFullPath(sqlMapConfigFile, null);
            XmlDocument config = new XmlDocument();
            config.Load(path);
            SqlMapper mapper = new SqlMapper(dataSource);
            foreach (XmlElement alias in Elements(config.DocumentElement, "typeAlias"))
                aliases[alias.GetAttribute("alias")] = ResolveType(alias.GetAttribute("type"));
            foreach (XmlElement sqlMap in Elements(config.DocumentElement, "sqlMap"))
            {
                XmlDocument map = new XmlDocument();
                if (sqlMap.HasAttribute("embedded"))
                {
                    using (Stream stream = Resources.GetEmbeddedResource(sqlMap.GetAttribute("embedded")))
                        map.Load(stream);
                }
                else
                {
                    string file = sqlMap.HasAttribute("resource") ? sqlMap.GetAttribute("resource") : sqlMap.GetAttribute("uri");
                    map.Load(Resources.GetFullPath(file, Path.GetDirectoryName(path)));
                }
                LoadSqlMap(map.DocumentElement, mapper);
            }
            return mapper;
        }

        private static IEnumerable<XmlElement> Elements(XmlNode parent, string name)
        {
            return parent.SelectNodes(".//*[local-name()='" + name + "']").Cast<XmlElement>();
        }

        private void LoadSqlMap(XmlElement root, SqlMapper mapper)
        {
            string ns = root.GetAttribute("namespace");
            // Ids are always prefixed with the map's namespace in this stub (an id holding a dot
            // stays as written), unlike iBATIS.NET, which prefixes them only when the
            // useStatementNamespaces setting is on.
            Func<string, string> qualify = id => string.IsNullOrEmpty(ns) || id.Contains(".") ? id : ns + "." + id;

            foreach (XmlElement alias in Elements(root, "typeAlias"))
                aliases[alias.GetAttribute("alias")] = ResolveType(alias.GetAttribute("type"));

            foreach (XmlElement element in Elements(root, "resultMap"))
            {
                ResultMap resultMap = new ResultMap(qualify(element.GetAttribute("id")), ResolveType(element.GetAttribute("class")));
                foreach (XmlElement result in Elements(element, "result"))
                    resultMap.Columns.Add(new KeyValuePair<string, string>(result.GetAttribute("property"), result.GetAttribute("column")));
                resultMaps[resultMap.Id] = resultMap;
            }

            Dictionary<string, XmlElement> fragments = new Dictionary<string, XmlElement>();
            foreach (XmlElement fragment in Elements(root, "sql"))
                fragments[qualify(fragment.GetAttribute("id"))] = fragment;

            string[] kinds = { "select", "insert", "update", "delete", "statement", "procedure" };
            foreach (XmlElement element in root.SelectNodes(".//*").Cast<XmlElement>().Where(e => kinds.Contains(e.LocalName)))
            {
                Statement statement = ReadStatement(element, qualify, fragments);
                XmlElement selectKey = Elements(element, "selectKey").FirstOrDefault();
                if (selectKey != null)
                {
                    statement.SelectKey = ReadStatement(selectKey, qualify, fragments);
                    statement.SelectKey.Id = statement.Id + ".SelectKey";
                    statement.SelectKeyProperty = selectKey.GetAttribute("property");
                    statement.SelectKeyAfter = selectKey.GetAttribute("type") != "pre";
                }
                mapper.AddMappedStatement(new MappedStatement(statement));
            }
        }

        private Statement ReadStatement(XmlElement element, Func<string, string> qualify, Dictionary<string, XmlElement> fragments)
        {
            Statement statement = new Statement();
            statement.Id = qualify(element.GetAttribute("id"));
            statement.Kind = element.LocalName;
            statement.CommandType = element.LocalName == "procedure" ? CommandType.StoredProcedure : CommandType.Text;
            if (element.HasAttribute("resultClass"))
                statement.ResultClass = ResolveType(element.GetAttribute("resultClass"));
            if (element.HasAttribute("resultMap"))
            {
                string id = element.GetAttribute("resultMap");
                ResultMap resultMap;
                if (!resultMaps.TryGetValue(qualify(id), out resultMap) && !resultMaps.TryGetValue(id, out resultMap))
                    throw new IBatisNetException("Statement '" + statement.Id + "' names an unknown resultMap '" + id + "'");
                statement.ResultMap = resultMap;
            }
            SqlNode root = new SqlNode("root", null, null);
            ReadNodes(element, root, qualify, fragments);
            statement.Sql = new DynamicSql(root);
            statement.ParameterMap = new ParameterMap();
            root.CollectParameters(statement.ParameterMap,
                element.HasAttribute("parameterClass") ? ResolveType(element.GetAttribute("parameterClass")) : null);
            return statement;
        }

        private static void ReadNodes(XmlNode element, SqlNode parent, Func<string, string> qualify, Dictionary<string, XmlElement> fragments)
        {
            foreach (XmlNode node in element.ChildNodes)
            {
                if (node.NodeType == XmlNodeType.Text || node.NodeType == XmlNodeType.CDATA || node.NodeType == XmlNodeType.Whitespace || node.NodeType == XmlNodeType.SignificantWhitespace)
                {
                    parent.Children.Add(new SqlNode(null, node.Value, null));
                }
                else if (node.NodeType == XmlNodeType.Element && node.LocalName == "include")
                {
                    string refid = ((XmlElement)node).GetAttribute("refid");
                    XmlElement fragment;
                    if (!fragments.TryGetValue(qualify(refid), out fragment) && !fragments.TryGetValue(refid, out fragment))
                        throw new IBatisNetException("Unknown sql fragment '" + refid + "'");
                    ReadNodes(fragment, parent, qualify, fragments);
                }
                else if (node.NodeType == XmlNodeType.Element && node.LocalName != "selectKey")
                {
                    Dictionary<string, string> attributes = ((XmlElement)node).Attributes.Cast<XmlAttribute>().ToDictionary(a => a.LocalName, a => a.Value);
                    SqlNode child = new SqlNode(node.LocalName, null, attributes);
                    ReadNodes(node, child, qualify, fragments);
                    parent.Children.Add(child);
                }
            }
        }

        private static readonly Dictionary<string, Type> BuiltIn = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase)
        {
            { "string", typeof(string) }, { "int", typeof(int) }, { "int32", typeof(int) }, { "integer", typeof(int) },
            { "long", typeof(long) }, { "int64", typeof(long) }, { "short", typeof(short) }, { "int16", typeof(short) },
            { "decimal", typeof(decimal) }, { "double", typeof(double) }, { "float", typeof(float) }, { "single", typeof(float) },
            { "bool", typeof(bool) }, { "boolean", typeof(bool) }, { "byte", typeof(byte) }, { "datetime", typeof(DateTime) },
            { "date", typeof(DateTime) }, { "guid", typeof(Guid) }, { "object", typeof(object) },
            { "hashtable", typeof(System.Collections.Hashtable) }, { "map", typeof(System.Collections.Hashtable) },
            { "list", typeof(System.Collections.ArrayList) }, { "ArrayList", typeof(System.Collections.ArrayList) }
        };

        /// <summary>An alias, a built-in name, "Type, Assembly", or a full type name in any loaded assembly.</summary>
        private Type ResolveType(string name)
        {
            Type type;
            if (aliases.TryGetValue(name, out type) || BuiltIn.TryGetValue(name, out type))
                return type;
            type = Type.GetType(name, false);
            if (type == null)
            {
                foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
                {
                    type = assembly.GetType(name, false);
                    if (type != null) break;
                }
            }
            if (type == null)
                throw new IBatisNetException("Could not load type '" + name + "'");
            return type;
        }
    }
}
