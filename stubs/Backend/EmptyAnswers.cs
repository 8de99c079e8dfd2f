// Stand-in for the company's back end (not its code): implements any service contract with operations that
// return an empty answer of their declared type. It keeps no business data.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;

namespace Backend
{
    public static class EmptyAnswers
    {
        private static readonly ModuleBuilder module = AppDomain.CurrentDomain
            .DefineDynamicAssembly(new AssemblyName("Backend.EmptyAnswers"), AssemblyBuilderAccess.Run)
            .DefineDynamicModule("Backend.EmptyAnswers");

        /// <summary>
        /// A class deriving from baseType (its constructors kept) that implements the contracts: every operation
        /// returns Of(its return type).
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
                        if (operation.ReturnType != typeof(void))
                        {
                            il.Emit(OpCodes.Ldtoken, operation.ReturnType);
                            il.Emit(OpCodes.Call, typeof(Type).GetMethod("GetTypeFromHandle"));
                            il.Emit(OpCodes.Call, typeof(EmptyAnswers).GetMethod("Of"));
                            il.Emit(OpCodes.Unbox_Any, operation.ReturnType);
                        }
                        il.Emit(OpCodes.Ret);
                        type.DefineMethodOverride(method, operation);
                    }
                }
                return type.CreateType();
            }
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
            PropertyInfo[] lists = type.GetProperties().Where(p => p.CanWrite && p.GetIndexParameters().Length == 0
                && p.PropertyType != typeof(string) && (typeof(IEnumerable).IsAssignableFrom(p.PropertyType) || typeof(IListSource).IsAssignableFrom(p.PropertyType))).ToArray();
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
