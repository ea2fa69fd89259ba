/*
 * Hands out a database context or an ADO context, each chosen by name.
 */
namespace Evvalor.Frame.Kernel.Data
{
    /// <summary>
    /// 数据库管理接口
    /// </summary>
    public interface IDataManager
    {
        IDbContext GetDbContext(string name);

        IAdoContext GetAdoContext(string name);
    }
}
