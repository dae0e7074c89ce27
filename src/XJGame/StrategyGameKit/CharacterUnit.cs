namespace XJGame.StrategyGameKit
{
    /// <summary>
    /// 保存在关卡中的角色
    /// </summary>
    public class CharacterUnit
    {
        public string Id;
        public bool useBornConfig;
        public BornConfig bornConfig;
    }
}
