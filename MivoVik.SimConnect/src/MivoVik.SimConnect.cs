/*
 * Attributes that attach metadata to classes or structs and to their fields or properties: a type
 * is flagged as a data struct, optionally with a client data name and read-only flag, and each
 * member gets either a datum name and units or an item index, plus an optional size and epsilon.
 * The classes only hold the values given through constructors or named properties and perform no
 * logic of their own.
 */
using System;

namespace MivoVik.SimConnect
{
		#region DataStructAttribute
		/// <summary>
		/// Marker with no properties; because ClientDataStructAttribute derives from it, a
		/// reflection query for DataStructAttribute also returns client data markers.
		/// </summary>
		[AttributeUsage (AttributeTargets.Class | AttributeTargets.Struct)]
		public class DataStructAttribute : Attribute 
		{ 
			public DataStructAttribute () 
			{ 
			} 
		}
		#endregion

		#region ClientDataStructAttribute
		[AttributeUsage (AttributeTargets.Class | AttributeTargets.Struct)]
		public class ClientDataStructAttribute : DataStructAttribute 
		{ 
			/// <summary>
			/// Being private, this constructor cannot be used in attribute syntax, so every usage
			/// must supply a client data name.
			/// </summary>
			private ClientDataStructAttribute() 
			{
			} 
	
			/// <summary>
			/// IsReadOnly defaults to false unless the two-argument constructor or the named
			/// property sets it.
			/// </summary>
			public ClientDataStructAttribute (string szClientDataName) 
			{
				ClientDataName = szClientDataName;
				IsReadOnly = false;
			}

			public ClientDataStructAttribute (string szClientDataName, bool bReadOnly) 
			{
				ClientDataName = szClientDataName;
				IsReadOnly = bReadOnly;
			}
			public string ClientDataName { get; set; }

			public bool IsReadOnly { get; set; }
		}
		#endregion
		#region DataItemAttributeBase
		public class DataItemAttributeBase : Attribute
		{ 

			/// <summary>
			/// Protected, so only derived attributes run it; it gives ItemIndex and ItemSize -1 and
			/// ItemEpsilon 0 until a derived constructor or named argument replaces them.
			/// </summary>
			protected DataItemAttributeBase()
			{
				this.ItemIndex = -1;
				this.ItemSize = -1;
				this.ItemEpsilon = 0.0f;
			}

			#region Properties

			public float ItemEpsilon { get; set; }

			public int ItemIndex { get; set; }

			public int ItemSize { get; set; }

			#endregion
		}

		#endregion

		#region DataItemAttribute
		[AttributeUsage (AttributeTargets.Property | AttributeTargets.Field)]
		public class DataItemAttribute : DataItemAttributeBase
		{ 
			public DataItemAttribute()
			{
				this.DatumName = null;
				this.UnitsName = null;
			}
		
			/// <summary>
			/// Members a constructor does not set keep the base defaults.
			/// </summary>
			public DataItemAttribute(string datumName)
			{
				this.DatumName = datumName;
				this.UnitsName = null;
			}

			public DataItemAttribute(string datumName, int itemSize)
			{
				this.DatumName = datumName;
				this.UnitsName = null;
				this.ItemSize  = itemSize;
			}
	
			public DataItemAttribute(string datumName, string unitsName)
			{
				this.DatumName = datumName;
				this.UnitsName = unitsName;
			}

			public DataItemAttribute(string datumName, string unitsName, float itemEpsilon)
			{
				this.DatumName	  = datumName;
				this.UnitsName	  = unitsName;
				this.ItemEpsilon  = itemEpsilon;
			}

			public string DatumName { get; set; }

			public string UnitsName { get; set; }

		}
		#endregion

		#region InternalDataItemAttribute
		[AttributeUsage (AttributeTargets.Property | AttributeTargets.Field)]
		public class InternalDataItemAttribute : DataItemAttributeBase
		{ 
			/// <summary>
			/// Private, so attribute syntax must always pass an item index.
			/// </summary>
			private InternalDataItemAttribute()
			{ }

			public InternalDataItemAttribute(int itemIndex)
			{
				this.ItemIndex = itemIndex;
			}

			public InternalDataItemAttribute(int itemIndex, int itemSize)
			{
				this.ItemIndex = itemIndex;
				this.ItemSize  = itemSize;
			}
		}
		#endregion

		#region ClientDataItemAttribute
		[AttributeUsage (AttributeTargets.Property | AttributeTargets.Field)]
		public class ClientDataItemAttribute : DataItemAttributeBase // We need a CDA item index for each item 
		{
			public ClientDataItemAttribute(int itemIndex)
			{
				this.ItemIndex = itemIndex;
			}

			public ClientDataItemAttribute(int itemIndex, int itemSize)
			{
				this.ItemIndex = itemIndex;
				this.ItemSize  = itemSize;
			}

			/// <summary>
			/// For example, (3, 0.5f) gives ItemIndex 3 and ItemEpsilon 0.5, while ItemSize stays
			/// -1.
			/// </summary>
			public ClientDataItemAttribute(int itemIndex, float fEpsilon)
			{
				this.ItemIndex   = itemIndex;
				this.ItemEpsilon = fEpsilon;
			}
		}
		#endregion
}
