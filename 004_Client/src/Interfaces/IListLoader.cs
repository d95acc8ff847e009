namespace Client.Interfaces
{
    /// <summary>
    /// Загрузчик списков данных для основной формы
    /// </summary>
    public interface IListLoader
    {
    }
}
