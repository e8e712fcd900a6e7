/*
 * Lists Phonebook action codes 1200–1207. Add, Edit, Delete and Management take new values,
 * 2762–2765, instead of aliasing.
 */
namespace ALSARIA.Enums
{
    public enum B_PHONEBOOK { GroohPhonebookAddEditDelete = 1200, PhonebookAdd = 1201, PhonebookEdit = 1202, PhonebookDelete = 1203, PhonebookPrint = 1204, PhonebookExcel = 1205, PhonebookView = 1206, PhonebookTafsili = 1207, Add = 2762, Edit = 2763, Delete = 2764, Management = 2765 }
}
