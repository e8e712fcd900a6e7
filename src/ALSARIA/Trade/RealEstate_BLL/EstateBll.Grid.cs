/*
 * Builds the fixed column layout for the estate list grid. Each entry pairs a bound property name
 * with a display caption, and may add a column type, an edit flag or a number format. Entries come
 * back in the order they are added. After all columns are built, every one gets the same width.
 */
using ALSARIA.EntityView;
using ALSARIA.Enums;
using System.Collections.Generic;

namespace ALSARIA.Trade.RealEstate_BLL
{
    public partial class EstateBll
    {
        /// <summary>
        /// Each call builds a new list of 21 descriptors, so a caller can change the result without
        /// affecting later calls. Properties not set on a descriptor keep whatever defaults
        /// IntializeGrid gives them.
        /// </summary>
        public List<IntializeGrid> InitGrid()
        {
            List<IntializeGrid> _Grid = new List<IntializeGrid>();
            // This is the only column with CanEdit set to true. It is also given the Text column
            // type.
            _Grid.Add(new IntializeGrid() 
            { 
                NameEnglishCol = "EstatePopup", 
                NameFarsiCol = "بازدید", 
                ColumnType = JanusColumnType.Text, 
                CanEdit = true 
            });
            _Grid.Add(new IntializeGrid() 
            { 
                NameEnglishCol = "Code", 
                NameFarsiCol = "کد" 
            });
            _Grid.Add(new IntializeGrid() 
            { 
                NameEnglishCol = "DateStr", 
                NameFarsiCol = "تاریخ ایجاد" 
            });
            // The caption comes from the shared DefineJanusColumn value rather than a literal.
            // This keeps the attachment column's caption the same wherever that value is used.
            _Grid.Add(new IntializeGrid() 
            { 
                NameEnglishCol = "Attachment", 
                NameFarsiCol = DefineJanusColumn.Files_ImageColumnEngName.Value 
            });
            _Grid.Add(new IntializeGrid() 
            { 
                NameEnglishCol = "EstateForceName", 
                NameFarsiCol = "مشاور املاک مسئول" 
            });
            _Grid.Add(new IntializeGrid() 
            { 
                NameEnglishCol = "TradeSituationStr", 
                NameFarsiCol = "نوع فایل" 
            });
            _Grid.Add(new IntializeGrid() 
            { 
                NameEnglishCol = "OwnerFireName", 
                NameFarsiCol = "کارشناس مسئول" 
            });
            _Grid.Add(new IntializeGrid() 
            { 
                NameEnglishCol = "EstateZoneName", 
                NameFarsiCol = "محدوده" 
            });
            _Grid.Add(new IntializeGrid() 
            { 
                NameEnglishCol = "EstateAgencyName", 
                NameFarsiCol = "مشاورین املاک موظف" 
            });
            _Grid.Add(new IntializeGrid() 
            { 
                NameEnglishCol = "EstateName", 
                NameFarsiCol = "عنوان", 
                ColumnType = JanusColumnType.Text 
            });
            _Grid.Add(new IntializeGrid() 
            { 
                NameEnglishCol = "EstateStatusName", 
                NameFarsiCol = "وضعیت املاک", 
                ColumnType = JanusColumnType.Text 
            });
            _Grid.Add(new IntializeGrid() 
            { 
                NameEnglishCol = "Address", 
                NameFarsiCol = "نشانی", 
                ColumnType = JanusColumnType.Text 
            });
            // The custom format "####" shows no thousands separator and no decimals, and rounds
            // the value. For example, 1250000.75 is shown as "1250001". With this format a value
            // of zero is shown as an empty cell.
            _Grid.Add(new IntializeGrid() 
            { 
                NameEnglishCol = "Price", 
                NameFarsiCol = "مبلغ", 
                ColumnFormat = "####" 
            });
            _Grid.Add(new IntializeGrid() 
            { 
                NameEnglishCol = "CPrice", 
                NameFarsiCol = "مبلغ هر متر", 
                ColumnFormat = "####" 
            });
            _Grid.Add(new IntializeGrid() 
            { 
                NameEnglishCol = "LandArea", 
                NameFarsiCol = "متراژ", 
                ColumnFormat = "####" 
            });
            // Unlike LandArea, this column has no ColumnFormat, so its values are shown without
            // the "####" rounding.
            _Grid.Add(new IntializeGrid() 
            { 
                NameEnglishCol = "BuildingArea", 
                NameFarsiCol = "زیر بنا" 
            });
            _Grid.Add(new IntializeGrid() 
            { 
                NameEnglishCol = "ConstructionDateSTR", 
                NameFarsiCol = "سال ساخت" 
            });
            _Grid.Add(new IntializeGrid() 
            { 
                NameEnglishCol = "PermissionDateSTR", 
                NameFarsiCol = "تاریخ مجوز احداث" 
            });
            _Grid.Add(new IntializeGrid() 
            { 
                NameEnglishCol = "ModelName", 
                NameFarsiCol = "مدل بنای معاوضه" 
            });
            _Grid.Add(new IntializeGrid() 
            { 
                NameEnglishCol = "ViewName", 
                NameFarsiCol = "نوع نما" 
            });
            _Grid.Add(new IntializeGrid() 
            { 
                NameEnglishCol = "BottomName", 
                NameFarsiCol = "نوع کف" 
            });
            // This loop runs after every column has been added, so any width set on a descriptor
            // above would be replaced. Every column ends up 100 wide.
            foreach (var item in _Grid)
            {
                item.Width = 100;
            }
            return _Grid;
        }
    }
}
