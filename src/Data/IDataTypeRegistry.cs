namespace Evvalor.Frame.Kernel.Data
{
    /// <summary>
    /// 数据类型注册
    /// </summary>
    public interface IDataTypeRegistry
    {
        /// <summary>
        /// 注册数据类型
        /// </summary>
        /// <returns></returns>
        IDataTypeRegistry Register(DataType dataType);
    }
}
