/*
 * Serializable record of six independent string properties (Field, Type, PermitNull, Key,
 * ValueDefault and Extra), each a plain get/set with no validation or conversion.
 */
using System;

namespace pymeClient.utils
{
    [Serializable]
    public class ObjDescriptionTable{
        private string field;

        public string Field
        {
            get { return field; }
            set { field = value; }
        }
        private string type;

        public string Type
        {
            get { return type; }
            set { type = value; }
        }
        /// <summary>
        /// PermitNull is held as text, not bool, so callers must compare its string value
        /// themselves.
        /// </summary>
        private string permitNull;

        public string PermitNull
        {
            get { return permitNull; }
            set { permitNull = value; }
        }
        private string key;

        public string Key
        {
            get { return key; }
            set { key = value; }
        }
        /// <summary>
        /// Every field, ValueDefault included, starts null until it is assigned.
        /// </summary>
        private string valueDefault;

        public string ValueDefault
        {
            get { return valueDefault; }
            set { valueDefault = value; }
        }
        private string extra;

        public string Extra
        {
            get { return extra; }
            set { extra = value; }
        }
    }
}
