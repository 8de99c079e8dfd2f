// Stand-in for Spring.NET written for this project: an application context holding named object definitions.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Spring.Objects.Factory;
using Spring.Objects.Factory.Config;

namespace Spring.Context
{
    /// <summary>
    /// GenericApplicationContext creates objects with Activator from the definition's constructor
    /// arguments, then sets their properties. It caches singletons and replaces an IFactoryObject
    /// with the object it returns. Unlike Spring.NET, there is no "&amp;name" lookup for the
    /// factory object itself.
    /// </summary>
    public interface IApplicationContext : IObjectFactory
    {
    }
}

namespace Spring.Context.Support
{
    /// <summary>
    /// Keeps definitions by name and creates each object on first request (singletons are kept).
    /// Constructor arguments and property values are used as given; a factory object
    /// (IFactoryObject) is replaced by the object it returns.
    /// </summary>
    public class GenericApplicationContext : Spring.Context.IApplicationContext
    {
        private readonly Dictionary<string, IObjectDefinition> definitions = new Dictionary<string, IObjectDefinition>();
        private readonly Dictionary<string, object> singletons = new Dictionary<string, object>();
        private readonly object sync = new object();

        public void RegisterObjectDefinition(string name, IObjectDefinition definition)
        {
            lock (sync)
            {
                definitions[name] = definition;
                singletons.Remove(name);
            }
        }

        public bool ContainsObject(string name)
        {
            lock (sync)
            {
                return definitions.ContainsKey(name);
            }
        }

        public object GetObject(string name)
        {
            lock (sync)
            {
                object instance;
                if (singletons.TryGetValue(name, out instance))
                    return instance;

                IObjectDefinition definition;
                if (!definitions.TryGetValue(name, out definition))
                    throw new ObjectsException("No object named '" + name + "' is defined");

                instance = Create(name, definition);
                if (definition.IsSingleton)
                    singletons[name] = instance;
                return instance;
            }
        }

        private object Create(string name, IObjectDefinition definition)
        {
            object instance;
            try
            {
                instance = Activator.CreateInstance(definition.ObjectType, definition.ConstructorArguments.ToArray());
            }
            catch (TargetInvocationException e)
            {
                throw new ObjectsException("Error creating object '" + name + "'", e.InnerException);
            }
            catch (MissingMethodException e)
            {
                throw new ObjectsException("Error creating object '" + name + "'", e);
            }

            // Here the factory is handed over before the property values are set. Spring.NET sets
            // the properties first and then calls the IObjectFactoryAware setter.
            IObjectFactoryAware aware = instance as IObjectFactoryAware;
            if (aware != null)
                aware.ObjectFactory = this;

            foreach (KeyValuePair<string, object> value in definition.PropertyValues)
            {
                PropertyInfo property = definition.ObjectType.GetProperty(value.Key,
                    BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (property == null || !property.CanWrite)
                    throw new ObjectsException("Object '" + name + "' has no writable property '" + value.Key + "'");
                property.SetValue(instance, value.Value, null);
            }

            IFactoryObject factoryObject = instance as IFactoryObject;
            return factoryObject != null ? factoryObject.GetObject() : instance;
        }
    }
}
