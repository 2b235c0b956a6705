// Stand-in for the Garsato SOA wire types of Garsato.Schemas.Soa._2006_03 (Base, Exceptions).
using System;
using System.Collections;

namespace Garsato.Schemas.Soa._2006_03.Base
{
    /// <summary>An object on the wire: its uid and its class name.</summary>
    public class ModelObject
    {
        private string uid = "";
        private string className = "";

        public string getUid() { return uid; }
        public void setUid(string value) { uid = value; }

        public string getClassName() { return className; }
        public void setClassName(string value) { className = value; }
    }

    /// <summary>The objects that an operation created or changed.</summary>
    public class ServiceData
    {
        private ArrayList objects = new ArrayList();

        public ArrayList getObjects() { return objects; }
    }
}

namespace Garsato.Schemas.Soa._2006_03.Exceptions
{
    public class ServiceException : Exception
    {
        public ServiceException(string message) : base(message)
        {
        }
    }
}
