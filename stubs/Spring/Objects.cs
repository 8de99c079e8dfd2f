// Stand-in for Spring.NET written for this project: object definitions and the builder that DaoObjectFactory uses.
using System;
using System.Collections.Generic;

namespace Spring
{
    /// <summary>Error while creating an object from its definition.</summary>
    [Serializable]
    public class ObjectsException : Exception
    {
        public ObjectsException(string message) : base(message) { }

        public ObjectsException(string message, Exception inner) : base(message, inner) { }
    }
}

namespace Spring.Objects.Factory
{
    /// <summary>An object that the container replaces by what GetObject returns (a proxy factory, for example).</summary>
    public interface IFactoryObject
    {
        object GetObject();
    }

    /// <summary>Reads objects by name.</summary>
    public interface IObjectFactory
    {
        bool ContainsObject(string name);

        object GetObject(string name);
    }

    /// <summary>Told the container that creates it, so it can look other objects up by name.</summary>
    public interface IObjectFactoryAware
    {
        IObjectFactory ObjectFactory { set; }
    }
}

namespace Spring.Objects.Factory.Config
{
    /// <summary>How to create one object: its type, constructor arguments and property values.</summary>
    public interface IObjectDefinition
    {
        Type ObjectType { get; }

        IList<object> ConstructorArguments { get; }

        IDictionary<string, object> PropertyValues { get; }

        bool IsSingleton { get; }
    }
}

namespace Spring.Objects.Factory.Support
{
    using Spring.Objects.Factory.Config;

    /// <summary>Creates empty object definitions.</summary>
    public interface IObjectDefinitionFactory
    {
        IObjectDefinition CreateObjectDefinition(Type objectType);
    }

    public class DefaultObjectDefinitionFactory : IObjectDefinitionFactory
    {
        public IObjectDefinition CreateObjectDefinition(Type objectType)
        {
            return new RootObjectDefinition(objectType);
        }
    }

    /// <summary>A definition of a singleton object.</summary>
    public class RootObjectDefinition : IObjectDefinition
    {
        private readonly List<object> constructorArguments = new List<object>();
        private readonly Dictionary<string, object> propertyValues = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public RootObjectDefinition(Type objectType)
        {
            if (objectType == null) throw new ArgumentNullException("objectType");
            ObjectType = objectType;
            IsSingleton = true;
        }

        public Type ObjectType { get; private set; }

        public IList<object> ConstructorArguments { get { return constructorArguments; } }

        public IDictionary<string, object> PropertyValues { get { return propertyValues; } }

        public bool IsSingleton { get; set; }
    }

    /// <summary>Fills a definition step by step.</summary>
    public class ObjectDefinitionBuilder
    {
        private readonly IObjectDefinition definition;

        private ObjectDefinitionBuilder(IObjectDefinition definition)
        {
            this.definition = definition;
        }

        public static ObjectDefinitionBuilder RootObjectDefinition(IObjectDefinitionFactory factory, Type objectType)
        {
            return new ObjectDefinitionBuilder(factory.CreateObjectDefinition(objectType));
        }

        public IObjectDefinition ObjectDefinition { get { return definition; } }

        public ObjectDefinitionBuilder AddConstructorArg(object value)
        {
            definition.ConstructorArguments.Add(value);
            return this;
        }

        public ObjectDefinitionBuilder AddPropertyValue(string name, object value)
        {
            definition.PropertyValues[name] = value;
            return this;
        }
    }
}
