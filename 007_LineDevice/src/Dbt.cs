namespace LineDevice.Dbt
{
    /// <summary>
    /// 命名空间LineDevice.Dbt（SysConfig引用），其中没有被使用的类型
    /// </summary>
    public static class DbtInfo
    {
    }
}
