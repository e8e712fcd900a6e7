namespace ALSARIA.Resource.Properties {
    using static ResourceStrings.ResourceKeyStrings;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class Resources {

        internal static global::System.Drawing.Bitmap Loading_24 {
            get {
                object obj = ResourceManager.GetObject(Decode(13312), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Loading_48 {
            get {
                object obj = ResourceManager.GetObject(Decode(13336), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap lock24 {
            get {
                object obj = ResourceManager.GetObject(Decode(13360), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Logo_256 {
            get {
                object obj = ResourceManager.GetObject(Decode(13376), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Logo_48 {
            get {
                object obj = ResourceManager.GetObject(Decode(13396), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Logo_64 {
            get {
                object obj = ResourceManager.GetObject(Decode(13414), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Logo_Fg_Golden_128 {
            get {
                object obj = ResourceManager.GetObject(Decode(13432), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Logo_Fg_Golden_16 {
            get {
                object obj = ResourceManager.GetObject(Decode(13472), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Logo_Fg_Golden_24 {
            get {
                object obj = ResourceManager.GetObject(Decode(13510), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Logo_Fg_Golden_256 {
            get {
                object obj = ResourceManager.GetObject(Decode(13548), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Logo_Fg_Golden_32 {
            get {
                object obj = ResourceManager.GetObject(Decode(13588), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Logo_Fg_Golden_48 {
            get {
                object obj = ResourceManager.GetObject(Decode(13626), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Logo_Fg_Golden_512 {
            get {
                object obj = ResourceManager.GetObject(Decode(13664), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Logo_Fg_Golden_64 {
            get {
                object obj = ResourceManager.GetObject(Decode(13704), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Magnify_512 {
            get {
                object obj = ResourceManager.GetObject(Decode(13742), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Minus_16 {
            get {
                object obj = ResourceManager.GetObject(Decode(13768), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Minus_24 {
            get {
                object obj = ResourceManager.GetObject(Decode(13788), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Minus_32 {
            get {
                object obj = ResourceManager.GetObject(Decode(13808), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Minus_48 {
            get {
                object obj = ResourceManager.GetObject(Decode(13828), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Minus_64 {
            get {
                object obj = ResourceManager.GetObject(Decode(13848), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Mobile_16 {
            get {
                object obj = ResourceManager.GetObject(Decode(13868), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Mobile_24 {
            get {
                object obj = ResourceManager.GetObject(Decode(13890), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap MobileRing_16 {
            get {
                object obj = ResourceManager.GetObject(Decode(13912), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap MobileRing_24 {
            get {
                object obj = ResourceManager.GetObject(Decode(13942), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap MobileRing_30 {
            get {
                object obj = ResourceManager.GetObject(Decode(13972), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Motorbike_128 {
            get {
                object obj = ResourceManager.GetObject(Decode(14002), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Motorbike_16 {
            get {
                object obj = ResourceManager.GetObject(Decode(14032), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Motorbike_24 {
            get {
                object obj = ResourceManager.GetObject(Decode(14060), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Motorbike_256 {
            get {
                object obj = ResourceManager.GetObject(Decode(14088), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Motorbike_32 {
            get {
                object obj = ResourceManager.GetObject(Decode(14118), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Motorbike_48 {
            get {
                object obj = ResourceManager.GetObject(Decode(14146), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Motorbike_64 {
            get {
                object obj = ResourceManager.GetObject(Decode(14174), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap NewFolder_16 {
            get {
                object obj = ResourceManager.GetObject(Decode(14202), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap NewFolder_24 {
            get {
                object obj = ResourceManager.GetObject(Decode(14230), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap NewFolder_32 {
            get {
                object obj = ResourceManager.GetObject(Decode(14258), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap NewFolder_512 {
            get {
                object obj = ResourceManager.GetObject(Decode(14286), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Next_16 {
            get {
                object obj = ResourceManager.GetObject(Decode(14316), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Next_24 {
            get {
                object obj = ResourceManager.GetObject(Decode(14334), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap NextPage_Blue_16 {
            get {
                object obj = ResourceManager.GetObject(Decode(14352), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap NextPage_Blue_24 {
            get {
                object obj = ResourceManager.GetObject(Decode(14388), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap NoteBook_32 {
            get {
                object obj = ResourceManager.GetObject(Decode(14424), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap NoteBook_48 {
            get {
                object obj = ResourceManager.GetObject(Decode(14450), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Number_1_16 {
            get {
                object obj = ResourceManager.GetObject(Decode(14476), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Number_1_24 {
            get {
                object obj = ResourceManager.GetObject(Decode(14502), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Number_1_32 {
            get {
                object obj = ResourceManager.GetObject(Decode(14528), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Number_1_48 {
            get {
                object obj = ResourceManager.GetObject(Decode(14554), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Number_2_16 {
            get {
                object obj = ResourceManager.GetObject(Decode(14580), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Number_2_24 {
            get {
                object obj = ResourceManager.GetObject(Decode(14606), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Number_2_32 {
            get {
                object obj = ResourceManager.GetObject(Decode(14632), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Number_2_48 {
            get {
                object obj = ResourceManager.GetObject(Decode(14658), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Number_3_16 {
            get {
                object obj = ResourceManager.GetObject(Decode(14684), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Number_3_24 {
            get {
                object obj = ResourceManager.GetObject(Decode(14710), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Number_3_32 {
            get {
                object obj = ResourceManager.GetObject(Decode(14736), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Number_3_48 {
            get {
                object obj = ResourceManager.GetObject(Decode(14762), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Number_4_16 {
            get {
                object obj = ResourceManager.GetObject(Decode(14788), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Number_4_24 {
            get {
                object obj = ResourceManager.GetObject(Decode(14814), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Number_4_32 {
            get {
                object obj = ResourceManager.GetObject(Decode(14840), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Number_4_48 {
            get {
                object obj = ResourceManager.GetObject(Decode(14866), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap NumberList_16 {
            get {
                object obj = ResourceManager.GetObject(Decode(14892), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap NumberList_24 {
            get {
                object obj = ResourceManager.GetObject(Decode(14922), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Numbers_16 {
            get {
                object obj = ResourceManager.GetObject(Decode(14952), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Numbers_24 {
            get {
                object obj = ResourceManager.GetObject(Decode(14976), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Numbers_32 {
            get {
                object obj = ResourceManager.GetObject(Decode(15000), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Numbers_48 {
            get {
                object obj = ResourceManager.GetObject(Decode(15024), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Ok_16 {
            get {
                object obj = ResourceManager.GetObject(Decode(15048), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Ok_24 {
            get {
                object obj = ResourceManager.GetObject(Decode(15062), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Ok_512 {
            get {
                object obj = ResourceManager.GetObject(Decode(15076), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap OkNot_512 {
            get {
                object obj = ResourceManager.GetObject(Decode(15092), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Open_16 {
            get {
                object obj = ResourceManager.GetObject(Decode(15114), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Open_24 {
            get {
                object obj = ResourceManager.GetObject(Decode(15132), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Open_32 {
            get {
                object obj = ResourceManager.GetObject(Decode(15150), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap OpenBook_16 {
            get {
                object obj = ResourceManager.GetObject(Decode(15168), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap OpenBook_24 {
            get {
                object obj = ResourceManager.GetObject(Decode(15194), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap OpenBook_32 {
            get {
                object obj = ResourceManager.GetObject(Decode(15220), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Other_16 {
            get {
                object obj = ResourceManager.GetObject(Decode(15246), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Other_24 {
            get {
                object obj = ResourceManager.GetObject(Decode(15266), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Other_32 {
            get {
                object obj = ResourceManager.GetObject(Decode(15286), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Overload_16 {
            get {
                object obj = ResourceManager.GetObject(Decode(15306), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Overload_24 {
            get {
                object obj = ResourceManager.GetObject(Decode(15332), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Overload_32 {
            get {
                object obj = ResourceManager.GetObject(Decode(15358), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Overload_512 {
            get {
                object obj = ResourceManager.GetObject(Decode(15384), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Overload2_16 {
            get {
                object obj = ResourceManager.GetObject(Decode(15412), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Overload2_24 {
            get {
                object obj = ResourceManager.GetObject(Decode(15440), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Overload2_32 {
            get {
                object obj = ResourceManager.GetObject(Decode(15468), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Overload2_512 {
            get {
                object obj = ResourceManager.GetObject(Decode(15496), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Pack_16 {
            get {
                object obj = ResourceManager.GetObject(Decode(15526), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Pack_24 {
            get {
                object obj = ResourceManager.GetObject(Decode(15544), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Pack_32 {
            get {
                object obj = ResourceManager.GetObject(Decode(15562), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Pack_48 {
            get {
                object obj = ResourceManager.GetObject(Decode(15580), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Package_16 {
            get {
                object obj = ResourceManager.GetObject(Decode(15598), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Package_24 {
            get {
                object obj = ResourceManager.GetObject(Decode(15622), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Package_32 {
            get {
                object obj = ResourceManager.GetObject(Decode(15646), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Package_48 {
            get {
                object obj = ResourceManager.GetObject(Decode(15670), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Parameters_16 {
            get {
                object obj = ResourceManager.GetObject(Decode(15694), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Parameters_24 {
            get {
                object obj = ResourceManager.GetObject(Decode(15724), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Parameters_32 {
            get {
                object obj = ResourceManager.GetObject(Decode(15754), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Parameters_48 {
            get {
                object obj = ResourceManager.GetObject(Decode(15784), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Parameters_512 {
            get {
                object obj = ResourceManager.GetObject(Decode(15814), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Parameters_64 {
            get {
                object obj = ResourceManager.GetObject(Decode(15846), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        internal static global::System.Drawing.Bitmap Paste_16 {
            get {
                object obj = ResourceManager.GetObject(Decode(15876), resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
    }
}
