// Stand-in for the data-application framework's runtime: the details mechanism. Every property,
// command and method of a details class is described by a static entry; the entry reaches its
// per-instance data through the generated stub, and the property, command and method sets hand
// the data out.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Microsoft.LightSwitch.Details.Framework.Base
{
    public delegate void DetailsCallback<TDetails, TData>(TDetails details, ref TData data, object state);

    public delegate void DetailsStub<TDetails, TData>(DetailsCallback<TDetails, TData> callback, TDetails details, object state);

    /// <summary>The per-instance data of one entry; the sets hand it out as the property, command or method itself.</summary>
    public abstract class DetailsItem
    {
        public object DetailsObject { get; private set; }
        public EntryBase EntryObject { get; private set; }
        public string Name { get { return this.EntryObject.Name; } }

        internal void Attach(object details, EntryBase entry)
        {
            this.DetailsObject = details;
            this.EntryObject = entry;
        }
    }

    public abstract class EntryBase
    {
        private static readonly Dictionary<Type, List<EntryBase>> Registry = new Dictionary<Type, List<EntryBase>>();

        protected EntryBase(string name, Type detailsType)
        {
            this.Name = name;
            lock (Registry)
            {
                if (!Registry.TryGetValue(detailsType, out List<EntryBase> list)) Registry[detailsType] = list = new List<EntryBase>();
                list.Add(this);
            }
        }

        public string Name { get; private set; }

        public abstract DetailsItem GetItem(object details);

        /// <summary>The properties, commands and methods of one details instance.</summary>
        public static IEnumerable<DetailsItem> ItemsOf(object details)
        {
            return For(details.GetType()).Select(e => e.GetItem(details));
        }

        /// <summary>The entries of a details class, in the order they were declared; their static holders are run first.</summary>
        public static IEnumerable<EntryBase> For(Type detailsType)
        {
            RuntimeHelpers.RunClassConstructor(detailsType.TypeHandle);
            foreach (Type nested in detailsType.GetNestedTypes(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic).Where(t => !t.IsGenericTypeDefinition))
            {
                RuntimeHelpers.RunClassConstructor(nested.TypeHandle);
            }
            lock (Registry)
            {
                return Registry.TryGetValue(detailsType, out List<EntryBase> list) ? list.ToList() : new List<EntryBase>();
            }
        }
    }

    public class DetailsEntry<TDetails, TData> : EntryBase where TData : DetailsItem, new()
    {
        private readonly DetailsStub<TDetails, TData> stub;

        public DetailsEntry(string name, DetailsStub<TDetails, TData> stub) : base(name, typeof(TDetails))
        {
            this.stub = stub;
        }

        public TData GetData(TDetails details)
        {
            TData result = null;
            this.stub((TDetails d, ref TData data, object state) =>
            {
                if (data == null)
                {
                    data = new TData();
                    data.Attach(d, this);
                }
                result = data;
            }, details, null);
            return result;
        }

        public override DetailsItem GetItem(object details)
        {
            return this.GetData((TDetails)details);
        }
    }

    /// <summary>A set of the properties, commands or methods of one details instance.</summary>
    public abstract class DetailsItemSet
    {
        internal object DetailsObject;

        protected DetailsItem GetItem(EntryBase entry)
        {
            return entry.GetItem(this.DetailsObject);
        }

        protected internal IEnumerable<DetailsItem> Items<TItem>() where TItem : class
        {
            return EntryBase.ItemsOf(this.DetailsObject).Where(i => i is TItem);
        }

        internal static TSet Create<TSet>(object details) where TSet : DetailsItemSet, new()
        {
            return new TSet { DetailsObject = details };
        }
    }
}

namespace Microsoft.LightSwitch.Framework.Base
{
    public abstract class ObjectWithDetails<TObject, TDetails> where TDetails : class
    {
        public TDetails Details { get; internal set; }
    }
}
