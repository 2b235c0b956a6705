// Stand-in for the Garsato SOA client framework (Garsato.Soa, Garsato.Soa.Client,
// Garsato.Soa.Client.Model, Garsato.Soa.Client.Model.Strong, Garsato.Soa.Internal.Client,
// Garsato.Soa.Internal.Client.Model): only the members that the binding stubs call,
// with the REST sender handing requests to the in-process Garsato.Server.LocalServer.
using System;
using System.Collections.Generic;
using Garsato.Server;
using Garsato.Soa.Client.Model;
using Garsato.Soa.Client.Model.Strong;
using Garsato.Soa.Internal.Client;
using Garsato.Soa.Internal.Client.Model;

namespace Garsato.Soa
{
    public static class SoaConstants
    {
        public const string REST = "REST";
    }
}

namespace Garsato.Soa.Client
{
    public class Connection
    {
        public const string OPT_CACHE_MODEL_OBJECTS = "OPT_CACHE_MODEL_OBJECTS";

        private readonly Dictionary<string, string> options = new Dictionary<string, string> { { OPT_CACHE_MODEL_OBJECTS, "true" } };

        public Connection(LocalServer server, string binding)
        {
            Binding = binding;
            Sender = new RestSender(server);
            ModelManager = new PopulateModel();
        }

        public string Binding { get; }

        public RestSender Sender { get; }

        public PopulateModel ModelManager { get; }

        public string GetOption(string name)
        {
            return options.TryGetValue(name, out string value) ? value : null;
        }

        public void SetOption(string name, string value)
        {
            options[name] = value;
        }
    }
}

namespace Garsato.Soa.Internal.Client
{
    public class RestSender
    {
        private readonly LocalServer server;
        private readonly Stack<int> requestIds = new Stack<int>();
        private int lastRequestId;

        public RestSender(LocalServer server)
        {
            this.server = server;
        }

        public void PushRequestId()
        {
            requestIds.Push(++lastRequestId);
        }

        public void PopRequestId()
        {
            requestIds.Pop();
        }

        /// <summary>
        /// Hands the wire input to the server and gives its wire response; a ServiceException from
        /// the server is given back when its type is among exceptionTypes, else thrown.
        /// </summary>
        public object Invoke(string port, string operation, object input, Type responseType, Type[] exceptionTypes)
        {
            try
            {
                return server.Invoke(port, operation, input);
            }
            catch (Exception e) when (exceptionTypes != null && Array.IndexOf(exceptionTypes, e.GetType()) >= 0)
            {
                return e;
            }
        }
    }
}

namespace Garsato.Soa.Client.Model
{
    public interface ModelObject
    {
        string Uid { get; }
    }

    public static class NullModelObject
    {
        public const string NULL_ID = "NULL";
    }

    public class ServiceData
    {
    }

    public static class StrongObjectFactory
    {
        private static readonly Dictionary<string, Func<ModelObjectImpl>> classes = new Dictionary<string, Func<ModelObjectImpl>>();

        /// <summary>Registers the strong classes by class name, once.</summary>
        public static void Init()
        {
            lock (classes)
            {
                if (classes.Count > 0)
                    return;
                classes["Item"] = () => new Item();
                classes["ItemRevision"] = () => new ItemRevision();
                classes["Dataset"] = () => new Dataset();
                classes["Folder"] = () => new Folder();
                classes["Fnd0ParamReqmentRevision"] = () => new Fnd0ParamReqmentRevision();
                classes["Fnd0ListsParamReqments"] = () => new Fnd0ListsParamReqments();
            }
        }

        /// <summary>A new client object of that class; a class name it does not know gives a WorkspaceObject.</summary>
        public static ModelObjectImpl Create(string className)
        {
            lock (classes)
            {
                return classes.TryGetValue(className ?? "", out Func<ModelObjectImpl> create) ? create() : new WorkspaceObject();
            }
        }
    }
}

namespace Garsato.Soa.Client.Model.Strong
{
    public class WorkspaceObject : ModelObjectImpl
    {
    }

    public class Item : WorkspaceObject
    {
    }

    public class ItemRevision : WorkspaceObject
    {
    }

    public class Dataset : WorkspaceObject
    {
    }

    public class Folder : WorkspaceObject
    {
    }

    public class Fnd0ParamReqmentRevision : ItemRevision
    {
    }

    public class Fnd0ListsParamReqments : ModelObjectImpl
    {
    }
}

namespace Garsato.Soa.Internal.Client.Model
{
    public class ModelObjectImpl : ModelObject
    {
        public string Uid { get; internal set; }
    }

    /// <summary>The client's object store: one client object per uid.</summary>
    public class PopulateModel
    {
        private readonly Dictionary<string, ModelObjectImpl> store = new Dictionary<string, ModelObjectImpl>();

        public ModelObject LoadObjectData(Garsato.Schemas.Soa._2006_03.Base.ModelObject wire)
        {
            if (wire.getUid() == NullModelObject.NULL_ID)
                return null;
            if (!store.TryGetValue(wire.getUid(), out ModelObjectImpl local))
            {
                local = StrongObjectFactory.Create(wire.getClassName());
                local.Uid = wire.getUid();
                store[local.Uid] = local;
            }
            return local;
        }

        public ServiceData LoadServiceData(Garsato.Schemas.Soa._2006_03.Base.ServiceData wire)
        {
            foreach (Garsato.Schemas.Soa._2006_03.Base.ModelObject modelObject in wire.getObjects())
                LoadObjectData(modelObject);
            return new ServiceData();
        }

        public void RemoveAllObjectsFromStore()
        {
            store.Clear();
        }
    }
}
