/*
 * Carries one calculation method for a list; nothing here keeps IsActiveIcon in step with
 * IsActive.
 */
using System.Drawing;

namespace ALSARIA.EntityView
{
    public class RaveshSelnereniView
    {
        public RaveshSelnereniView()
        {

        }
        public int Code { get; set; }
        public int CodeNamayeshi { get; set; }
        public string Name { get; set; }
        public bool IsActive { get; set; }
        public Image IsActiveIcon { get; set; }
    }
}
