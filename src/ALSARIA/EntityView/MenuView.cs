/*
 * Imported for Nullable<int>; every property below is a settable field holding one row's values.
 */
using System;


namespace ALSARIA.EntityView
{
    public class MenuView
    {
		
        public int  ID {get;set;}
        /// <summary>
        /// Unlike the other int fields, Place_ID can hold no value, so readers must check HasValue
        /// before using it.
        /// </summary>
        public Nullable< int >  Place_ID {get;set;}
        public int  Priority {get;set;}
        public int  Dom_ID_RowType {get;set;}
        public string  Place_Title {get;set;}
        public string  IconName {get;set;}
        public string  IconColor {get;set;}
        public string  IconFont {get;set;}
        public string  Url {get;set;}
        public string  DllName {get;set;}
        public string  FormPath {get;set;}
        public string  Parameter {get;set;}
        public int  ShortCut_ID {get;set;}
        public string  ShortCut_Key {get;set;}

        public MenuView() { }
    }
}
