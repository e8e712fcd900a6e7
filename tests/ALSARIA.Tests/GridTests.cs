/*
 * Binds a three-item list of a view model to the grid user control inside a shown form, then
 * checks three things: column captions come from the DisplayName attributes; moving to a row index
 * exposes that same object, index and code; and a double-click on the inner DataGridView reaches a
 * RowDoubleClick handler while the clicked row is current. The double-click is driven by calling
 * DataGridView's protected OnCellDoubleClick through reflection.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ALSARIA.UserControls;
using Janus.Windows.GridEX;
using Xunit;

namespace ALSARIA.Tests
{
    public class GridTests
    {
        /// <summary>
        /// Its DisplayName attributes supply the captions the first assertion expects, in property
        /// order.
        /// </summary>
        public class PersonView
        {
            [DisplayName("کد")]
            public int ID { get; set; }
            [DisplayName("نام")]
            public string Title { get; set; }
        }

        [Fact]
        public void Grid_shows_a_view_models_captions_and_hands_the_current_row_to_the_forms_handler()
        {
            var list = new List<PersonView>
            {
                new PersonView { ID = 11, Title = "علی" },
                new PersonView { ID = 22, Title = "رضا" },
                new PersonView { ID = 33, Title = "مریم" },
            };
            // Stays null unless the RowDoubleClick handler runs, so the later assertion proves the
            // event fired.
            object opened = null;
            using (var form = new Form())
            {
                var grid = new ucGridJanusProperty { Dock = DockStyle.Fill };
                form.Controls.Add(grid);
                // As the view forms do: the double-click opens the current row by its code.
                grid.DG.RowDoubleClick += (s, e) => opened = grid.GetCurrentCode("ID");
                form.Show();
                grid.DataSource = list;

                Assert.Equal(new[] { "کد", "نام" }, grid.DG.RootTable.Columns.Select(c => c.Caption).ToArray());
                grid.MoveToRowIndex(1);
                // Assert.Same shows CurrentRow returns the bound object itself, not an equal copy.
                Assert.Same(list[1], grid.CurrentRow());
                Assert.Equal(1, grid.CurrentRowIndex());
                Assert.Equal(22, grid.GetCurrentCode("ID"));

                // A double-click on the third row: its first click makes it current.
                var view = grid.DG.Controls.OfType<DataGridView>().First();
                // Setting CurrentCell to row 2 plays the part of the first click, so
                // GetCurrentCode reads row 2 when the handler runs.
                view.CurrentCell = view.Rows[2].Cells[0];
                // OnCellDoubleClick is protected, so reflection calls it with column 0, row 2
                // arguments.
                typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(view, new object[] { new DataGridViewCellEventArgs(0, 2) });
                Assert.Equal(33, opened);
                // Moving and double-clicking leave the bound list intact: all three items still
                // come back.
                Assert.Equal(3, grid.GetDataRows<PersonView>().Count);
            }
        }
    }
}
