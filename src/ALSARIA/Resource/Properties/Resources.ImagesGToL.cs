/*
 * Exposes one block of the suite's images as static, read-only properties on the partial Resources
 * class. Every getter takes the same path: it passes a fixed integer to
 * ResourceStrings.ResourceKeyStrings.GetKey, hands the returned key and the shared static resourceCulture
 * field to ResourceManager.GetObject, and casts the result to Bitmap or Icon. The getters keep no
 * state of their own and have no required call order. Most images come in families that differ
 * only by a numeric suffix, and each member of a family has its own integer and so its own lookup.
 */
using System.Drawing;

namespace ALSARIA.Resource.Properties
{
	internal partial class Resources
	{
		/// <summary>
		/// This is the first of many getters built to one pattern. The argument expression is
		/// evaluated before the lookup, so if GetKey throws, ResourceManager is never queried and
		/// the exception reaches the caller. Nothing in this code caches the result, so each
		/// property read repeats both the decode and the lookup.
		/// </summary>
		internal static Bitmap Gauge_48
		{
			get
			{
				// resourceCulture is read when the getter runs, not when the class loads. A change
				// to that field therefore applies to the next property read, and images already
				// handed out are unaffected.
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(10834), resourceCulture);
				// A C# reference cast lets null through unchanged, so a key with no stored object
				// makes this property return null rather than throw here. A stored object that is
				// not a Bitmap raises InvalidCastException at this cast.
				return (Bitmap)obj;
			}
		}

		/// <summary>
		/// Unlike the small toolbar families, this image and GoodsHook_800 have no smaller siblings
		/// in this block. Nothing here resizes them, so callers get the image at whatever size it
		/// was stored.
		/// </summary>
		internal static Bitmap GoodsCheck_800
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(10854), resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap GoodsHook_800
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(10886), resourceCulture);
				return (Bitmap)obj;
			}
		}

		/// <summary>
		/// GreenBanner carries no numeric suffix and has no size family. It follows the same
		/// decode, lookup and Bitmap cast as the sized icons.
		/// </summary>
		internal static Bitmap GreenBanner
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(10916), resourceCulture);
				return (Bitmap)obj;
			}
		}

		/// <summary>
		/// The Health family has four sizes, 16, 24, 32 and 48, each with a distinct integer.
		/// Replacing one size in the resource store changes only that property and leaves its
		/// siblings alone.
		/// </summary>
		internal static Bitmap Health_16
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(10942), resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap Health_24
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(10964), resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap Health_32
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(10986), resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap Health_48
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(11008), resourceCulture);
				return (Bitmap)obj;
			}
		}

		/// <summary>
		/// The Helpful family is the widest in this block, running from 16 up to 64 and 128.
		/// Because each size has its own integer, a caller that asks for a size with no property
		/// here has to choose the nearest one itself.
		/// </summary>
		internal static Bitmap Helpful_128
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(11030), resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap Helpful_16
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(11056), resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap Helpful_24
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(11080), resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap Helpful_32
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(11104), resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap Helpful_48
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(11128), resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap Helpful_64
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(11152), resourceCulture);
				return (Bitmap)obj;
			}
		}

		/// <summary>
		/// HI_256 is cast to Bitmap, while HI_48 and the HI_Logo properties below are cast to Icon.
		/// The resource stored under each key must match the declared type, or the cast throws.
		/// </summary>
		internal static Bitmap HI_256
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(11176), resourceCulture);
				return (Bitmap)obj;
			}
		}

		/// <summary>
		/// This property returns an Icon, not a Bitmap. Code that expects an image for a control's
		/// Image property cannot take it directly, and the resource behind this key has to be
		/// stored as an Icon or the cast raises InvalidCastException.
		/// </summary>
		internal static Icon HI_48
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(11192), resourceCulture);
				return (Icon)obj;
			}
		}

		/// <summary>
		/// HI_481 sits beside the Icon-typed HI_48 but is cast to Bitmap, so it has its own key and
		/// its own type contract. Swapping one for the other in calling code changes the returned
		/// type.
		/// </summary>
		internal static Bitmap HI_481
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(11206), resourceCulture);
				return (Bitmap)obj;
			}
		}

		/// <summary>
		/// Both HI_Logo properties return Icon. A null result passes through the cast, so callers
		/// that assign this to a form's icon should expect null if the key is absent.
		/// </summary>
		internal static Icon HI_Logo_256
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(11222), resourceCulture);
				return (Icon)obj;
			}
		}

		internal static Icon HI_Logo_48
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(11248), resourceCulture);
				return (Icon)obj;
			}
		}

		/// <summary>
		/// The History family fills the same four sizes as Health, each decoded from its own
		/// integer.
		/// </summary>
		internal static Bitmap History_16
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(11272), resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap History_24
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(11296), resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap History_32
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(11320), resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap History_48
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(11344), resourceCulture);
				return (Bitmap)obj;
			}
		}

		/// <summary>
		/// Home has only the 16 and 24 sizes in this block. Larger sizes are not defined here, so
		/// any use at 32 or 48 has to scale one of these.
		/// </summary>
		internal static Bitmap Home_16
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(11368), resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap Home_24
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(11386), resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap Hotel_16
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(11404), resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap Hotel_24
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(11424), resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap Hotel_32
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(11444), resourceCulture);
				return (Bitmap)obj;
			}
		}

		/// <summary>
		/// Hr offers only 16 and 24, like Home, Html5, Hyperlink and Inbox after it.
		/// </summary>
		internal static Bitmap Hr_16
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(11464), resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap Hr_24
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(11478), resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap Html5_16
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(11492), resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap Html5_24
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(11512), resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap Hyperlink_16
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(11532), resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap Hyperlink_24
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(11560), resourceCulture);
				return (Bitmap)obj;
			}
		}

		/// <summary>
		/// The Import family adds a 32 size on top of the usual 16 and 24, each one a separate
		/// lookup.
		/// </summary>
		internal static Bitmap Import_16
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(11588), resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap Import_24
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(11610), resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap Import_32
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(11632), resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap Inbox_16
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(11654), resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap Inbox_24
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(11674), resourceCulture);
				return (Bitmap)obj;
			}
		}

		/// <summary>
		/// IncreaseIndent exists only at 16 in this block, so it has no larger sibling to fall back
		/// on.
		/// </summary>
		internal static Bitmap IncreaseIndent_16
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(11694), resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap Info_16
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(11732), resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap Info_24
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(11750), resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap Info_32
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(11768), resourceCulture);
				return (Bitmap)obj;
			}
		}

		/// <summary>
		/// The Installment family runs 16, 24, 32 and then 46, not 48. Callers that pick sizes from
		/// the 16/24/32/48 pattern used elsewhere will find no Installment_48 property.
		/// </summary>
		internal static Bitmap Installment_16
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(11786), resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap Installment_24
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(11818), resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap Installment_32
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(11850), resourceCulture);
				return (Bitmap)obj;
			}
		}

		/// <summary>
		/// This is the only 46 suffix among the sizes here. Its getter is otherwise identical to
		/// the rest and returns the Bitmap stored under its decoded key.
		/// </summary>
		internal static Bitmap Installment_46
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(11882), resourceCulture);
				return (Bitmap)obj;
			}
		}

		/// <summary>
		/// InstallmentAdd and InstallmentDelete each have the full 16, 24, 32 and 48 set, with
		/// every size decoded from a different integer.
		/// </summary>
		internal static Bitmap InstallmentAdd_16
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(11914), resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap InstallmentAdd_24
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(11952), resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap InstallmentAdd_32
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(11990), resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap InstallmentAdd_48
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(12028), resourceCulture);
				return (Bitmap)obj;
			}
		}

		/// <summary>
		/// The four InstallmentDelete sizes follow the same decode, lookup and cast. Each integer
		/// is distinct from those of InstallmentAdd, so the two families never share a lookup.
		/// </summary>
		internal static Bitmap InstallmentDelete_16
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(12066), resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap InstallmentDelete_24
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(12110), resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap InstallmentDelete_32
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(12154), resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap InstallmentDelete_48
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(12198), resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap Invite_16
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(12242), resourceCulture);
				return (Bitmap)obj;
			}
		}

		/// <summary>
		/// The Invite family includes a 22 size between 16 and 24, as Kala1 does below. It is a
		/// separate property with its own key, not derived from its neighbours.
		/// </summary>
		internal static Bitmap Invite_22
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(12264), resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap Invite_24
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(12286), resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap Invite_32
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(12308), resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap Invite_48
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(12330), resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap Italic_16
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(12352), resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap Italic_24
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(12374), resourceCulture);
				return (Bitmap)obj;
			}
		}

		/// <summary>
		/// JobDependencyGroup and JobGroups each provide 16, 24, 32 and 48. Every getter still
		/// performs its own decode and lookup on each read.
		/// </summary>
		internal static Bitmap JobDependencyGroup_16
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(12396), resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap JobDependencyGroup_24
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(12442), resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap JobDependencyGroup_32
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(12488), resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap JobDependencyGroup_48
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(12534), resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap JobGroups_16
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(12580), resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap JobGroups_24
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(12608), resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap JobGroups_32
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(12636), resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap JobGroups_48
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(12664), resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap Json_16
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(12692), resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap Json_24
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(12710), resourceCulture);
				return (Bitmap)obj;
			}
		}

		/// <summary>
		/// Kala has 16, 32 and 48 but no 24. Kala1 below is a separate family with different
		/// integers, so the two never return the same lookup.
		/// </summary>
		internal static Bitmap Kala_16
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(12728), resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap Kala_32
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(12746), resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap Kala_48
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(12764), resourceCulture);
				return (Bitmap)obj;
			}
		}

		/// <summary>
		/// Kala1 spans 16, 22, 24, 32 and 48, the most sizes of any family here apart from Helpful
		/// and Invite.
		/// </summary>
		internal static Bitmap Kala1_16
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(12782), resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap Kala1_22
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(12802), resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap Kala1_24
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(12822), resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap Kala1_32
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(12842), resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap Kala1_48
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(12862), resourceCulture);
				return (Bitmap)obj;
			}
		}

		/// <summary>
		/// Every getter in this block passes a different integer. If two properties ever shared
		/// one, they would look up the same key and return the same stored image.
		/// </summary>
		internal static Bitmap Key_16
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(12882), resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap Key_24
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(12898), resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap Key_32
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(12914), resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap Key_48
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(12930), resourceCulture);
				return (Bitmap)obj;
			}
		}

		/// <summary>
		/// The Language and Laptop families each cover 16 through 48 with one lookup per size.
		/// </summary>
		internal static Bitmap Language_16
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(12946), resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap Language_24
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(12972), resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap Language_32
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(12998), resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap Language_48
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(13024), resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap Laptop_16
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(13050), resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap Laptop_24
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(13072), resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap Laptop_32
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(13094), resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap Laptop_48
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(13116), resourceCulture);
				return (Bitmap)obj;
			}
		}

		/// <summary>
		/// Letter skips the 24 size and offers 16, 32 and 48 only.
		/// </summary>
		internal static Bitmap Letter_16
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(13138), resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap Letter_32
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(13160), resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap Letter_48
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(13182), resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap Link_16
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(13204), resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap Link_24
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(13222), resourceCulture);
				return (Bitmap)obj;
			}
		}

		internal static Bitmap Link_32
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(13240), resourceCulture);
				return (Bitmap)obj;
			}
		}

		/// <summary>
		/// LinkRemove is defined only at 16, unlike the three-size Link family above it.
		/// </summary>
		internal static Bitmap LinkRemove_16
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(13258), resourceCulture);
				return (Bitmap)obj;
			}
		}

		/// <summary>
		/// Loading_16 closes the block with the same pattern. A new image needs a property with
		/// this decode, lookup and cast, and an integer that GetKey accepts, which nothing here can
		/// check.
		/// </summary>
		internal static Bitmap Loading_16
		{
			get
			{
				object obj = ResourceManager.GetObject(ResourceStrings.ResourceKeyStrings.GetKey(13288), resourceCulture);
				return (Bitmap)obj;
			}
		}
	}
}
