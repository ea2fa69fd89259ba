namespace Evvalor.Frame.Kernel.Data
{
    /// <summary>
    /// 数据类型提供者
    /// </summary>
    public interface IDataTypeProvider
    {
        /// <summary>
        /// 根据数据类型名取到类型
        /// </summary>
        /// <param name="name">类型名</param>
        /// <returns></returns>
        DataType GetDataType(string name);
    }
}
