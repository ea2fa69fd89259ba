using System.Data;

namespace Evvalor.Frame.Kernel.Data
{
    /// <summary>
    /// ADO数据库代理接口
    /// </summary>
    public interface IAdoContext
    {
        /// <summary>
        /// 返回查询的数据集
        /// </summary>
        /// <param name="commandText"></param>
        /// <param name="commandType"></param>
        /// <param name="commandParameters"></param>
        /// <returns></returns>
        DataSet ExecuteQuery(string commandText, CommandType commandType = CommandType.Text, IDbDataParameter[] commandParameters = null);
        /// <summary>
        /// Runs a command and returns an int. commandType defaults to Text, and parameters default
        /// to none.
        /// </summary>
        int Execute(string commandText, CommandType commandType = CommandType.Text, IDbDataParameter[] commandParameters = null);
        /// <summary>
        /// 返回查询的第一行第一列
        /// </summary>
        /// <param name="commandType"></param>
        /// <param name="commandText"></param>
        /// <param name="commandParameters"></param>
        /// <returns></returns>
        object ExecuteScalar(string commandText, CommandType commandType = CommandType.Text, IDbDataParameter[] commandParameters = null);
        /// <summary>
        /// Takes a whole DataSet at once and reports the outcome as a bool rather than a count.
        /// </summary>
        bool ExecuteSave(DataSet dsdata);
        /// <summary>
        /// 开启事务
        /// </summary>
        void BeginTransaction();
        /// <summary>
        /// 回滚事务
        /// </summary>
        void RollbackTransaction();

        /// <summary>
        /// 提交事务
        /// </summary>
        void CommitTransaction();

    }
}
