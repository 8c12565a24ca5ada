/*
 * Creates one database entity context when constructed and keeps it privately for the instance.
 */
using BHYT.Server.Entities;

namespace BHYT.Server.Bll
{
    public class DmDonViBll
    {
        private BHYTEntities entities;
        public DmDonViBll()
        {
            entities = new BHYTEntities();
        }
    }
}
