/*
 * Defines an attribute whose read-only Name, set by constructor, becomes MEF export metadata.
 */
using System.ComponentModel.Composition;
using System;

namespace EVDARIA.Mef
{
    [MetadataAttribute]
    public class MefMetaData:Attribute
    {
        private string _Name;
        public string Name
        {
            get{
                return _Name;
            }
        }

        public MefMetaData(string name)
        {
            this._Name = name;
        }
        
        /// <summary>
        /// Name stays null when this constructor is used.
        /// </summary>
        public MefMetaData()
        { 
            
        }
    }
}
