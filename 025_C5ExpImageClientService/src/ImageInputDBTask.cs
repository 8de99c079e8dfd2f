/*
 * Prepares the waybill and image-collection input databases. Constructing the task creates any
 * missing database or empty schema, and Do later compacts both files.
 */
using NORRAREL.Framework.Client.CoreManager;

namespace C5.ExpImage.Client.Service
{
    /// <summary>
    /// 影像单集合数据库(输入库)
    /// </summary>
    public class ImageInputDBTask : InitTaskBase
    {
        public ImageInputDBTask()
        {
            InitWaybillInputDB();

            InitImgInputDB();
        }

        /// <summary>
        /// 初始化运单输入数据库
        /// </summary>
        private void InitWaybillInputDB()
        {                        
            // Both branches run the same creation. The table check matters only for a file that
            // exists but has no tables, and a failed check also counts as no tables.
            if (!SqliteDbManager.IsExistsWaybillInputDB)
            {
                SqliteDbManager.CreateTableInWaybillInputDB();
            }
            else
            {
                if (!SqliteDbManager.IsExistsTableInWaybillInputDB())
                {
                    SqliteDbManager.CreateTableInWaybillInputDB();
                }               
            }
        }

        /// <summary>
        /// 初始化影像单集合输入数据库
        /// </summary>
        private void InitImgInputDB()
        {
            if (!SqliteDbManager.IsExistsImgInputDB)
            {
                SqliteDbManager.CreateTableInImgInputDB();
            }
            else
            {
                if (!SqliteDbManager.IsExistsTableInImgInputDB())
                {
                    SqliteDbManager.CreateTableInImgInputDB();
                }
            }
        }

        /// <summary>
        /// Schema creation already ran in the constructor, so Do only compacts each database.
        /// </summary>
        public override void Do()
        {
            SqliteDbManager.SortWaybillInputDB();

            SqliteDbManager.SortImgInputDB();
        }
    }
}
