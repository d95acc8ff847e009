namespace Client
{
    /// <summary>
    /// Набор сервисных классов приложения: оператор ЭДО и локальная БД
    /// </summary>
    public interface IClientProfile
    {
        IOperator Operator { get; }

        IData IData { get; }
    }
}
