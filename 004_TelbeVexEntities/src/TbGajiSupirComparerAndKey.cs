using System;
using System.Data.Common;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Security.Cryptography.X509Certificates;
using System.Security.Permissions;
using System.Xml.Serialization;
using System.Collections;

namespace TelbeVex.Entities
{	
	#region TbGajiSupirComparer
			/// <summary>
			/// IComparer for TbGajiSupir
			/// </summary>
			public class TbGajiSupirComparer : IComparer<TbGajiSupir>
			{
				#region Private Memeber Variables
				/// <summary>
				/// Left at the enum's default value when the parameterless constructor is used, so
				/// comparisons use that column until WhichComparison is set.
				/// </summary>
				TbGajiSupirColumn whichComparison;
				#endregion

				#region Constructors
				/// <summary>
				/// Initializes a new comparer object
				/// </summary>
				public TbGajiSupirComparer()
				{
				}
				
				/// <summary>
				/// Initializes a new comparer object with specified column.
				/// </summary>
				/// <param name="column">The column to compare.</param>
				public TbGajiSupirComparer(TbGajiSupirColumn column)
				{
				    whichComparison = column;
				}
				#endregion
  
				#region IComparer<TbGajiSupir> Members
				/// <summary>
				/// Determines whether the specified objects are equal.
				/// </summary>
				/// <param name="a">The first object to compare.</param>
				/// <param name="b">The second object to compare.</param>
				/// <returns>true if the specified objects are equal; otherwise false</returns>
				public bool Equals(TbGajiSupir a, TbGajiSupir b)
				{
				    // Equality means only that the chosen column compares equal, so two different
				    // records can be equal here.
				    return Compare(a, b) == 0;
				}
				
				/// <summary>
				/// Serves as a hash function for a particular type. 
				/// </summary>
				/// <param name="entity">An <see cref="Object"/> to hash.</param>
				/// <returns>A hash code for the current <see cref="Object"/>.</returns>
				public int GetHashCode(TbGajiSupir entity)
				{
					// The hash comes from the entity itself and not from the compared column, so
					// records that Equals calls equal may still hash differently.
					return entity.GetHashCode();
				}

                public int Compare(TbGajiSupir a, TbGajiSupir b)
                {
                    // A new property comparer is built on every call, so changing WhichComparison
                    // takes effect on the next comparison. The column name comes from the enum's
                    // ToString.
                    EntityPropertyComparer epc = new EntityPropertyComparer(whichComparison.ToString());
                    return epc.Compare(a, b);
                }
								
                #endregion
                
                /// <summary>
                /// Gets or sets the column that will be used for comparison.
                /// </summary>                
                public TbGajiSupirColumn WhichComparison
				{
				    get { return whichComparison; }
				    set { whichComparison = value; }
				}
			}
			#endregion
	
	#region TbGajiSupirKey
			/// <summary>
			/// Wraps the unique identifier values for the <see cref="TbGajiSupir"/> object.
			/// </summary>	
			[Serializable]
			[CLSCompliant(true)]
			public class TbGajiSupirKey : EntityKeyBase
			{
				#region Private Member Variables
				private TbGajiSupirBase _entity;
				private string _idtrx;
				#endregion
				
				#region Constuctors
				/// <summary>
				/// Initializes a new instance of the <see cref="TbGajiSupirKey"/> class
				/// </summary>	
				public TbGajiSupirKey()
				{
				}					
				
				/// <summary>
				/// Initializes a new instance of the <see cref="TbGajiSupirKey"/> class
				/// </summary>
				/// <param name="entity">The entity that this Key references.</param>
				public TbGajiSupirKey(TbGajiSupirBase entity)
				{
				    // Entity is assigned before Idtrx, so the Idtrx setter writes the same value
				    // back to the entity; with a null entity only the key field is set.
				    Entity = entity;
				    
				    if(entity != null)
				    {
				        
				            Idtrx = entity.Idtrx;
				        				    }
				}
				 
				/// <summary>
				/// Initializes a new instance of the <see cref="TbGajiSupirKey"/> class
				/// </summary>
				/// <param name="_idtrx">Idtrx</param>	 
				public TbGajiSupirKey(string _idtrx)
				{
					this.Idtrx = _idtrx;
				}			
				
				#endregion
				
				#region Public Properties

				/// <summary>
				/// Gets or sets the entity that this instnace refrences.
				/// </summary>
				public TbGajiSupirBase Entity
				{
				    get{ return _entity; }
				    set{ _entity = value; }
				}
				 
				 /// <summary>
				 /// Gets or sets the Idtrx property.
				 /// </summary>
				public string Idtrx
				{
					get
					{
						return _idtrx;
					}
					set
					{
                        // Keeps the referenced entity's Idtrx the same as the key's, so setting
                        // the key through this property also changes the entity when one is
                        // attached.
                        if (Entity != null) Entity.Idtrx = value;
                        _idtrx = value;
					}
				}
  				
				#endregion
				
				#region Methods
				
				/// <summary>
				/// Loads the specified dictionary.
				/// </summary>
				/// <param name="values">The values.</param>
				public override void Load(IDictionary values)
				{
				    if (values != null)
				    {
				        // A missing or null "Idtrx" entry becomes an empty string rather than
				        // null; a null dictionary leaves the current value unchanged.
				        Idtrx = values["Idtrx"] != null ? (String)EntityUtil.ChangeType(values["Idtrx"], typeof(String)) : string.Empty;
				    }
                }
				
				/// <summary>
				/// Converts to dictionary. Useful for databinding.
				/// </summary>
				/// <returns></returns>
				public override IDictionary ToDictionary()
				{
					IDictionary dictionary = new Hashtable();

				    // The key name matches the one Load reads, so ToDictionary output can be
				    // passed back to Load.
				    dictionary.Add("Idtrx", Idtrx);
        			return dictionary;
				}				
				
				/// <summary>
				/// Returns a <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.
				/// </summary>
				/// <returns>A <see cref="T:System.String"/> that represents the current <see cref="T:System.Object"/>.</returns>
				public override string ToString()
				{
				// Ends with a newline, so several keys written one after another each take their
				// own line.
				return String.Format("Idtrx: {0}{1}", Idtrx, System.Environment.NewLine);
				}

				#endregion
			}	
			#endregion
} // end namespace
