/*
 * Simple containers for INI data. IniItem holds one key/value pair, IniSection is a named
 * ArrayList of items, and IniSectionCollection is an ArrayList of sections. The typed indexers and
 * Add methods hide the ArrayList versions, but they add no checks, so duplicate keys are allowed
 * and order is insertion order.
 */
using System.Collections;

namespace MyLauncher.Utility
{

    public class IniItem
    {
        string _Key;
        string _Value;

        public IniItem(string key, string value)
        {
            Key = key;
            Value = value;
        }


        public string Key
        {
            get { return _Key; }
            set { _Key = value; }
        }


        public string Value
        {
            get { return _Value; }
            set { _Value = value; }
        }

    }

    //////////////////////////////////////////////////////////////
    // IniSection
    //////////////////////////////////////////////////////////////
    public class IniSection : ArrayList
    {
        public string Name { get; set; }

        /// <summary>
        /// The getter casts, so reading an element that is not an IniItem throws
        /// InvalidCastException.
        /// </summary>
        public IniItem this[int index]
        {
            get { return (IniItem)base[index]; }
            set { base[index] = value; }
        }

        public int Add(IniItem value)
        {
            return base.Add(value);
        }
    }

    //////////////////////////////////////////////////////////////
    // IniSectionCollection
    //////////////////////////////////////////////////////////////
    public class IniSectionCollection : ArrayList
    {
        /// <summary>
        /// As in IniSection, the getter casts each element, so only IniSection values should be
        /// stored.
        /// </summary>
        public IniSection this[int index]
        {
            get { return (IniSection)base[index]; }
            set { base[index] = value; }
        }

        public int Add(IniSection value)
        {
            return base.Add(value);
        }
    }
}
