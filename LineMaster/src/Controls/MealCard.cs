namespace LineMaster.Controls
{
    /// <summary>
    /// 搅拌组卡片：MealRun 使用的名称，内容即 MealCard2（同一个 UpdateView(int, int)）
    /// </summary>
    public class MealCard : MealCard2
    {
    }
}
