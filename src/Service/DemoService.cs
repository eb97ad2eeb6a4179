namespace EltaRix.BOM.Service
{
    /// <summary>
    /// 例子
    /// </summary>
    public class DemoService : BaseService
    {
    }
}
