// Stand-in for the company's back end (not its code): implements any service contract with operations that
// return the rows Backend.Data.xml holds for them, else an empty answer of their declared type; each call is logged.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Xml.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Backend
{
    public static class EmptyAnswers
    {
        private static readonly ModuleBuilder module = AppDomain.CurrentDomain
            .DefineDynamicAssembly(new AssemblyName("Backend.EmptyAnswers"), AssemblyBuilderAccess.Run)
            .DefineDynamicModule("Backend.EmptyAnswers");

        /// <summary>
        /// A class deriving from baseType (its constructors kept) that implements the contracts: every operation
        /// returns Answer(its name, its return type, its arguments).
        /// </summary>
        public static Type Implement(Type baseType, IEnumerable<Type> contracts)
        {
            Type[] interfaces = contracts.SelectMany(c => new[] { c }.Concat(c.GetInterfaces())).Distinct().ToArray();
            lock (module)
            {
                TypeBuilder type = module.DefineType("Backend.EmptyAnswers." + baseType.Name + "_" + Guid.NewGuid().ToString("N"),
                    TypeAttributes.Public | TypeAttributes.Class, baseType, interfaces);
                foreach (ConstructorInfo baseCtor in baseType.GetConstructors())
                {
                    Type[] parameters = baseCtor.GetParameters().Select(p => p.ParameterType).ToArray();
                    ILGenerator il = type.DefineConstructor(MethodAttributes.Public, CallingConventions.Standard, parameters).GetILGenerator();
                    for (int i = 0; i <= parameters.Length; i++)
                        il.Emit(OpCodes.Ldarg, i);
                    il.Emit(OpCodes.Call, baseCtor);
                    il.Emit(OpCodes.Ret);
                }
                foreach (Type contract in interfaces)
                {
                    // operations the base class already has stay its own (e.g. the sign-in)
                    if (contract.IsAssignableFrom(baseType))
                        continue;
                    foreach (MethodInfo operation in contract.GetMethods())
                    {
                        MethodBuilder method = type.DefineMethod(contract.FullName + "." + operation.Name,
                            MethodAttributes.Private | MethodAttributes.Virtual | MethodAttributes.Final | MethodAttributes.HideBySig | MethodAttributes.NewSlot,
                            operation.ReturnType, operation.GetParameters().Select(p => p.ParameterType).ToArray());
                        ILGenerator il = method.GetILGenerator();
                        ParameterInfo[] parameters = operation.GetParameters();
                        il.Emit(OpCodes.Ldstr, contract.Name + "." + operation.Name);
                        il.Emit(OpCodes.Ldtoken, operation.ReturnType);
                        il.Emit(OpCodes.Call, typeof(Type).GetMethod("GetTypeFromHandle"));
                        il.Emit(OpCodes.Ldc_I4, parameters.Length);
                        il.Emit(OpCodes.Newarr, typeof(object));
                        for (int i = 0; i < parameters.Length; i++)
                        {
                            if (parameters[i].ParameterType.IsByRef)
                                continue;
                            il.Emit(OpCodes.Dup);
                            il.Emit(OpCodes.Ldc_I4, i);
                            il.Emit(OpCodes.Ldarg, i + 1);
                            if (parameters[i].ParameterType.IsValueType)
                                il.Emit(OpCodes.Box, parameters[i].ParameterType);
                            il.Emit(OpCodes.Stelem_Ref);
                        }
                        il.Emit(OpCodes.Call, typeof(EmptyAnswers).GetMethod("Answer"));
                        if (operation.ReturnType == typeof(void))
                            il.Emit(OpCodes.Pop);
                        else
                            il.Emit(OpCodes.Unbox_Any, operation.ReturnType);
                        il.Emit(OpCodes.Ret);
                        type.DefineMethodOverride(method, operation);
                    }
                }
                return type.CreateType();
            }
        }

        /// <summary>
        /// The answer of an operation (logged with what it was sent): the rows of its Backend.Data.xml entry in the
        /// operation's type, else Of(the type)
        /// </summary>
        public static object Answer(string operation, Type type, object[] arguments)
        {
            string sent;
            try
            {
                sent = JsonConvert.SerializeObject(arguments, new JsonSerializerSettings { ReferenceLoopHandling = ReferenceLoopHandling.Ignore });
            }
            catch (Exception ex)
            {
                sent = ex.Message;
            }
            Data.Log(operation, sent);
            if (type == typeof(void))
                return null;
            XElement entry = Data.Find("operation", operation);
            return entry == null ? Of(type) : Convert(Data.Rows(entry), type);
        }

        /// <summary>
        /// Rows in the type of an answer: a table (a data set holds it), a list or array, the first list or table of a
        /// response object, or an entity (the first row); an object or value is the whole answer; for text, their JSON.
        /// </summary>
        public static object Convert(JToken rows, Type type)
        {
            // an operation answering text gets the rows as JSON text
            if (type == typeof(string) && rows.Type != JTokenType.String)
                return rows.ToString(Formatting.None);
            JArray array = rows as JArray;
            if (array == null)
            {
                object whole = rows.ToObject(type);
                // WCF writes a table only with a name: the tables of an object answer are named after their property
                foreach (PropertyInfo property in whole == null || !type.IsClass ? new PropertyInfo[0] : type.GetProperties())
                {
                    if (property.PropertyType == typeof(DataTable) && property.GetIndexParameters().Length == 0
                        && property.GetValue(whole, null) is DataTable table && string.IsNullOrEmpty(table.TableName))
                        table.TableName = property.Name;
                }
                return whole;
            }
            if (type == typeof(DataTable) || type == typeof(DataSet))
            {
                DataTable table = array.ToObject<DataTable>();
                table.TableName = "Table";
                if (type == typeof(DataTable))
                    return table;
                DataSet dataSet = new DataSet();
                dataSet.Tables.Add(table);
                return dataSet;
            }
            if (type.IsArray || typeof(IEnumerable).IsAssignableFrom(type) && type != typeof(string))
                return array.ToObject(type);
            object answer = Of(type);
            PropertyInfo list = answer == null ? null : Lists(type).FirstOrDefault();
            if (list == null)
                return array.Count == 0 ? answer : array[0].ToObject(type);
            list.SetValue(answer, Convert(array, list.PropertyType), null);
            return answer;
        }

        /// <summary>
        /// The writable list and table properties of a type
        /// </summary>
        private static PropertyInfo[] Lists(Type type)
        {
            return type.GetProperties().Where(p => p.CanWrite && p.GetIndexParameters().Length == 0
                && p.PropertyType != typeof(string) && (typeof(IEnumerable).IsAssignableFrom(p.PropertyType) || typeof(IListSource).IsAssignableFrom(p.PropertyType))).ToArray();
        }

        /// <summary>
        /// The empty answer of a type: "" for text, zero for numbers, empty arrays, lists, dictionaries and tables,
        /// a response object (a class named *Resp/*Response/*Result or holding a list or table, e.g. a page or a report)
        /// made by its own constructor with its lists and tables empty, and null for an entity (the caller checks for null: nothing found).
        /// </summary>
        public static object Of(Type type)
        {
            if (type == typeof(string))
                return "";
            if (Nullable.GetUnderlyingType(type) != null)
                return null;
            if (type.IsValueType)
                return Activator.CreateInstance(type);
            if (type.IsArray)
                return Array.CreateInstance(type.GetElementType(), 0);
            if (type == typeof(DataTable))
                return new DataTable("Table");
            if (type == typeof(DataSet))
            {
                DataSet dataSet = new DataSet();
                dataSet.Tables.Add(new DataTable("Table"));
                return dataSet;
            }
            if (type.IsGenericType && type.IsInterface)
            {
                Type[] arguments = type.GetGenericArguments();
                Type concrete = arguments.Length == 2 ? typeof(Dictionary<,>).MakeGenericType(arguments) : typeof(List<>).MakeGenericType(arguments);
                return type.IsAssignableFrom(concrete) ? Activator.CreateInstance(concrete) : null;
            }
            if (type.IsAbstract || type.IsInterface || type.GetConstructor(Type.EmptyTypes) == null)
                return null;
            if (typeof(IEnumerable).IsAssignableFrom(type))
                return Activator.CreateInstance(type);
            PropertyInfo[] lists = Lists(type);
            string name = type.Name.Split('`')[0];
            bool response = name.EndsWith("Resp") || name.EndsWith("Response") || name.EndsWith("Result") || lists.Length > 0;
            if (!response)
                return null;
            object answer = Activator.CreateInstance(type);
            foreach (PropertyInfo list in lists)
            {
                if (list.GetValue(answer, null) == null)
                    list.SetValue(answer, Of(list.PropertyType), null);
            }
            return answer;
        }
    }
}
