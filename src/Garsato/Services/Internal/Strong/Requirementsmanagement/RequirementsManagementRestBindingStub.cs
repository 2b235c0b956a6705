/*
 * Implements the import call over the connection's REST sender. It turns the caller's strong-typed
 * parent and child structure records into wire objects, sends them, and turns the wire response
 * back. The toWire methods walk from each parent record down to its child records and flatten each
 * Hashtable attribute map into a list of key/value wire entries. The toLocal methods reverse this,
 * and toLocalAttrMap rebuilds Hashtables of string arrays. ImportUnmanagedData runs these steps
 * between a request-id push and a pop in a finally block, then may clear the model store depending
 * on a connection option.
 */
using System.Collections;
using Garsato.Schemas.Soa._2006_03.Exceptions;
using Garsato.Soa;
using Garsato.Soa.Client;
using Garsato.Soa.Client.Model;
using Garsato.Soa.Internal.Client;
using Garsato.Soa.Internal.Client.Model;

using Garsato.Services.Internal.Strong.Requirementsmanagement._2009_10.RequirementsManagement;

namespace Garsato.Services.Internal.Strong.Requirementsmanagement
{
	/// <summary>
	/// Concrete service that getService returns when the connection uses the REST binding; every
	/// call on one instance shares the sender and model manager captured at construction.
	/// </summary>
	public class RequirementsManagementRestBindingStub : RequirementsManagementService
	{
		/// <summary>
		/// Keeps the connection itself as well as its Sender and ModelManager, because
		/// ImportUnmanagedData later reads a connection option and clears the model manager reached
		/// through the connection.
		/// </summary>
		public RequirementsManagementRestBindingStub(Connection connection)
		{
			localConnection = connection;
			this.restSender = connection.Sender;
			this.modelManager = connection.ModelManager;	



			// StrongObjectFactory.Init() runs on every construction, so each getService call that
			// builds a stub calls it again.
			StrongObjectFactory.Init();
		}
		/// <summary>
		///	This method handles converting a wire class to a local strong class.
		///	@param wire - The object to convert.
		/// </summary>
		public static Garsato.Services.Internal.Strong.Requirementsmanagement._2009_10.RequirementsManagement.ImportUnmanagedDataResponse toLocal(Garsato.Schemas.Internal.Requirementsmanagement._2009_10.Requirementsmanagement.ImportUnmanagedDataResponse wire, PopulateModel modelManager)
		{
			// The two wire lists become string arrays of the same length, so a wire list of N
			// entries gives an array of N strings and an empty list gives a zero-length array.
			Garsato.Services.Internal.Strong.Requirementsmanagement._2009_10.RequirementsManagement.ImportUnmanagedDataResponse local = new Garsato.Services.Internal.Strong.Requirementsmanagement._2009_10.RequirementsManagement.ImportUnmanagedDataResponse();

			// The model manager comes in as a parameter rather than from the instance field
			// because this converter is static.
			local.ServiceData = modelManager.LoadServiceData(wire.getServiceData());
			System.Collections.IList  temp2 = wire.getTransientFileReadTickets();
			local.TransientFileReadTickets = new string[temp2.Count];
			for (int i2 = 0; i2 < temp2.Count; i2++)
			{
				// Convert.ToString turns a null element into an empty string instead of throwing.
				local.TransientFileReadTickets[i2] = System.Convert.ToString(temp2[i2]);
		
			}
		
			System.Collections.IList  temp3 = wire.getModifiedObjectList();
			local.ModifiedObjectList = new string[temp3.Count];
			for (int i3 = 0; i3 < temp3.Count; i3++)
			{
				local.ModifiedObjectList[i3] = System.Convert.ToString(temp3[i3]);
		
			}
			
			return local;
		}

		/// <summary>
		///	This method handles converting a local strong class to a wire class.
		///	@param local - The object to convert.
		/// </summary>
		public static Garsato.Schemas.Internal.Requirementsmanagement._2009_10.Requirementsmanagement.RelativeStructureChildInfo toWire(Garsato.Services.Internal.Strong.Requirementsmanagement._2009_10.RequirementsManagement.RelativeStructureChildInfo local)
		{
			// Copies the five string fields directly and passes each of the four Hashtable fields
			// through toWireAttrMap, which enumerates its argument at once, so none of those four
			// fields may be null when this runs.
			Garsato.Schemas.Internal.Requirementsmanagement._2009_10.Requirementsmanagement.RelativeStructureChildInfo wire = new Garsato.Schemas.Internal.Requirementsmanagement._2009_10.Requirementsmanagement.RelativeStructureChildInfo();
							
			wire.setChildID(local.ChildID);
							
			wire.setObjectType(local.ObjectType);
							
			wire.setRefDesignator(local.RefDesignator);
			wire.setChildAttrList(toWireAttrMap(local.ChildAttrList));
							
			wire.setAttrListRel(toWireAttrMap(local.AttrListRel));
							
			wire.setRelationType(local.RelationType);
							
			wire.setActionRequired(local.ActionRequired);
						
			wire.setStructModification(toWireAttrMap(local.StructModification));
						
			wire.setChildChangeType(toWireAttrMap(local.ChildChangeType));			

			return wire;
		}

		/// <summary>
		///	This method handles converting a wire class to a local strong class.
		///	@param wire - The object to convert.
		/// </summary>
		public static Garsato.Services.Internal.Strong.Requirementsmanagement._2009_10.RequirementsManagement.RelativeStructureChildInfo toLocal(Garsato.Schemas.Internal.Requirementsmanagement._2009_10.Requirementsmanagement.RelativeStructureChildInfo wire, PopulateModel modelManager)
		{
			// Mirror of the child toWire: the same five strings are read back and the same four
			// attribute lists are rebuilt into Hashtables by toLocalAttrMap.
			Garsato.Services.Internal.Strong.Requirementsmanagement._2009_10.RequirementsManagement.RelativeStructureChildInfo local = new Garsato.Services.Internal.Strong.Requirementsmanagement._2009_10.RequirementsManagement.RelativeStructureChildInfo();
			
			local.ChildID = wire.getChildID();
			
			local.ObjectType = wire.getObjectType();
			
			local.RefDesignator = wire.getRefDesignator();
			local.ChildAttrList = toLocalAttrMap(wire.getChildAttrList(), modelManager);		
			local.AttrListRel = toLocalAttrMap(wire.getAttrListRel(), modelManager);		
			local.RelationType = wire.getRelationType();
			
			local.ActionRequired = wire.getActionRequired();
			local.StructModification = toLocalAttrMap(wire.getStructModification(), modelManager);		
			local.ChildChangeType = toLocalAttrMap(wire.getChildChangeType(), modelManager);		
			return local;
		}

		/// <summary>
		///	This method handles converting a local strong class to a wire class.
		///	@param local - The object to convert.
		/// </summary>
		public static Garsato.Schemas.Internal.Requirementsmanagement._2009_10.Requirementsmanagement.RelativeStructureParentInfo toWire(Garsato.Services.Internal.Strong.Requirementsmanagement._2009_10.RequirementsManagement.RelativeStructureParentInfo local)
		{
			// Converts a parent record; its ChildInfo array is converted element by element
			// through the child toWire overload, keeping order, and stored on the wire object as
			// an ArrayList.
			Garsato.Schemas.Internal.Requirementsmanagement._2009_10.Requirementsmanagement.RelativeStructureParentInfo wire = new Garsato.Schemas.Internal.Requirementsmanagement._2009_10.Requirementsmanagement.RelativeStructureParentInfo();
							
			wire.setParentID(local.ParentID);
							
			wire.setObjectType(local.ObjectType);
			wire.setParentAttrList(toWireAttrMap(local.ParentAttrList));
			//  start - childInfo
			System.Collections.ArrayList tempArray0 = new System.Collections.ArrayList();
			// ChildInfo must be non-null; its default empty array yields an empty ArrayList on the
			// wire.
			for (int i0 = 0; i0 < local.ChildInfo.Length; i0++)
			{
				tempArray0.Add(toWire(local.ChildInfo[i0]));
			}
			wire.setChildInfo(tempArray0);
								
			wire.setActionRequired(local.ActionRequired);
						
			wire.setParentChangeType(toWireAttrMap(local.ParentChangeType));			

			return wire;
		}

		/// <summary>
		///	This method handles converting a wire class to a local strong class.
		///	@param wire - The object to convert.
		/// </summary>
		public static Garsato.Services.Internal.Strong.Requirementsmanagement._2009_10.RequirementsManagement.RelativeStructureParentInfo toLocal(Garsato.Schemas.Internal.Requirementsmanagement._2009_10.Requirementsmanagement.RelativeStructureParentInfo wire, PopulateModel modelManager)
		{
			// Rebuilds a parent record, sizing ChildInfo to the wire list's count and converting
			// each entry with the child toLocal overload.
			Garsato.Services.Internal.Strong.Requirementsmanagement._2009_10.RequirementsManagement.RelativeStructureParentInfo local = new Garsato.Services.Internal.Strong.Requirementsmanagement._2009_10.RequirementsManagement.RelativeStructureParentInfo();
			
			local.ParentID = wire.getParentID();
			
			local.ObjectType = wire.getObjectType();
			local.ParentAttrList = toLocalAttrMap(wire.getParentAttrList(), modelManager);		
			// start - childInfo
			System.Collections.IList  temp7 = wire.getChildInfo();
			local.ChildInfo = new Garsato.Services.Internal.Strong.Requirementsmanagement._2009_10.RequirementsManagement.RelativeStructureChildInfo[temp7.Count];
			for (int i7 = 0; i7 < temp7.Count; i7++)
			{
				// Each wire entry is cast to the wire child type, so an element of any other type
				// throws InvalidCastException here.
				local.ChildInfo[i7] = toLocal((Garsato.Schemas.Internal.Requirementsmanagement._2009_10.Requirementsmanagement.RelativeStructureChildInfo)temp7[i7], modelManager);
			}
			local.ActionRequired = wire.getActionRequired();
			local.ParentChangeType = toLocalAttrMap(wire.getParentChangeType(), modelManager);		
			return local;
		}

		/// <summary>
		///	This method handles converting a local hashtable to a wire array.
		///	@param hash(Input) - the input hashtable.
		/// </summary>
		public static System.Collections.ArrayList toWireAttrMap(System.Collections.IDictionary AttrMap)
		{
			// Produces one wire AttrMap per dictionary entry: the key goes through
			// Convert.ToString and the string[] value is appended item by item to the entry's
			// value list. Example: a Hashtable holding "a" mapped to ["x","y"] becomes a single
			// AttrMap with key "a" and values x, y. The result follows the dictionary's
			// enumeration order, which for a Hashtable is not insertion order.
			System.Collections.ArrayList tempArray = new System.Collections.ArrayList();

			foreach (System.Collections.DictionaryEntry pair in AttrMap)
			{
				object key = pair.Key, value = pair.Value;

				Garsato.Schemas.Internal.Requirementsmanagement._2009_10.Requirementsmanagement.AttrMap newMap = new Garsato.Schemas.Internal.Requirementsmanagement._2009_10.Requirementsmanagement.AttrMap();
				newMap.setKey(System.Convert.ToString(key));
				System.Collections.IList wire = newMap.getValue();
				// Every value in the map must be a string[]; any other value type throws
				// InvalidCastException at this cast.
				string[] local = (string[])value;
				for (int i = 0; i < local.Length; i++)
				{
					wire.Add(local[i]);
				}
				newMap.setValue((System.Collections.ArrayList)wire);
				tempArray.Add(newMap);
			}

			return tempArray;
		}

		/// <summary>
		///	This method handles converting a wire array to a local hashtable.
		///	@param wire(Input) - the input wire data.
		/// </summary>
		public static System.Collections.Hashtable toLocalAttrMap(System.Collections.ArrayList wire, PopulateModel modelManager)
		{
			// Reverse of toWireAttrMap: each wire AttrMap becomes one Hashtable entry whose value
			// is a new string[] copied from the entry's value list. Hashtable.Add throws
			// ArgumentException when two wire entries share a key and ArgumentNullException for a
			// null key.
			System.Collections.Hashtable AttrMap = new System.Collections.Hashtable();

			for (int i = 0; i < wire.Count; i++)
			{
				Garsato.Schemas.Internal.Requirementsmanagement._2009_10.Requirementsmanagement.AttrMap temp = (Garsato.Schemas.Internal.Requirementsmanagement._2009_10.Requirementsmanagement.AttrMap)wire[i];
				string key = temp.getKey();			
				System.Collections.IList local = temp.getValue();
				string[] localArray = new string[local.Count];
				for (int j = 0; j < local.Count; j++)
				{
					// Each element is cast to string, so a non-string element throws and a null
					// element stays null.
					localArray[j] = (string)local[j];
				}
				AttrMap.Add(key, localArray);
			}

			return AttrMap;
		}

		/// <summary>
		/// Pushes a request id and converts each parent record into the wire input. Copies each
		/// option string into it, then invokes the sender with this service's port name, the
		/// operation name and the expected response and fault types. It rethrows a returned
		/// ServiceException, converts the result and may clear the model store. Both arrays must be
		/// non-null; empty arrays send empty lists.
		/// </summary>
		public override ImportUnmanagedDataResponse ImportUnmanagedData( RelativeStructureParentInfo[]  RelativeStructParent,  string[]  ImportOptions)
		{
			try
			{
				// The matching pop sits in the finally block, so each push is paired with a pop
				// even when conversion, Invoke or the rethrown fault leaves the method early.
				restSender.PushRequestId();
				Garsato.Schemas.Internal.Requirementsmanagement._2009_10.Requirementsmanagement.ImportUnmanagedDataInput soapInput = new Garsato.Schemas.Internal.Requirementsmanagement._2009_10.Requirementsmanagement.ImportUnmanagedDataInput();

				System.Collections.ArrayList tempArray1 = new System.Collections.ArrayList();
				for (int i1 = 0; i1 < RelativeStructParent.Length; i1++)
				{
					tempArray1.Add(toWire(RelativeStructParent[i1]));
				}
		
			
				soapInput.setRelativeStructParent(tempArray1);				
				System.Collections.ArrayList tempArray4 = new System.Collections.ArrayList();
				for (int i4 = 0; i4 < ImportOptions.Length; i4++)
				{
					tempArray4.Add(ImportOptions[i4]);
				}
		
			
				soapInput.setImportOptions(tempArray4);

				Garsato.Schemas.Internal.Requirementsmanagement._2009_10.Requirementsmanagement.ImportUnmanagedDataResponse soapResult;
				System.Type classType = typeof(Garsato.Schemas.Internal.Requirementsmanagement._2009_10.Requirementsmanagement.ImportUnmanagedDataResponse);	
				System.Type[] types = null;				
				types = new System.Type[1];
				// ServiceException is registered as the one fault type; the type check after
				// Invoke relies on a fault coming back as the returned object, which is then
				// rethrown.
				types[0] = typeof(Garsato.Schemas.Soa._2006_03.Exceptions.ServiceException);
				System.Object output = restSender.Invoke(REQUIREMENTSMANAGEMENT_200910_PORT_NAME, "ImportUnmanagedData", soapInput, classType, types);
				if (output is Garsato.Schemas.Soa._2006_03.Exceptions.ServiceException) // There was an exception.
					throw (ServiceException)output;
				// Any output that is not a ServiceException is cast to the wire response type, so
				// an unexpected type throws InvalidCastException.
				soapResult = (Garsato.Schemas.Internal.Requirementsmanagement._2009_10.Requirementsmanagement.ImportUnmanagedDataResponse)output;					

				Garsato.Services.Internal.Strong.Requirementsmanagement._2009_10.RequirementsManagement.ImportUnmanagedDataResponse ret = toLocal(soapResult, modelManager);
				
				// When the caching option is the string "false", the store is emptied, and only
				// after toLocal has already built the response's ServiceData from it.
				if (localConnection.GetOption(Connection.OPT_CACHE_MODEL_OBJECTS) == "false")
				{
					localConnection.ModelManager.RemoveAllObjectsFromStore();
				}
				return ret;
			}
			finally
			{
				restSender.PopRequestId();
			}
		}

		/// <summary>
		/// Taken from the connection in the constructor; PushRequestId, Invoke and PopRequestId all
		/// go through this one sender.
		/// </summary>
		private Garsato.Soa.Internal.Client.RestSender restSender;
		/// <summary>
		/// Model manager handed to every toLocal call so wire service data is loaded through it.
		/// </summary>
		private Garsato.Soa.Internal.Client.Model.PopulateModel modelManager;

		/// <summary>
		/// Port name passed to Invoke alongside the operation name to route the request to this
		/// service.
		/// </summary>
		private const string REQUIREMENTSMANAGEMENT_200910_PORT_NAME = "Internal-Requirementsmanagement-2009-10-RequirementsManagement";

		/// <summary>
		/// Used for reading the caching option and for reaching the model manager whose store may
		/// be cleared after a call.
		/// </summary>
		Connection localConnection;

	}
}
