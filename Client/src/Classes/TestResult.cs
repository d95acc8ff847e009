using Client.Enums;


namespace Client.Classes
{
    /// <summary>
    /// Класс обмена информацией о результатах выполнения авто теста. 
    /// </summary>
    public static class TestResult
    {
        /// <summary>
        /// Содержит информацию о результате выполнения теста
        /// </summary>
        static public TestStatusType StatusType { get; set; }

        /// <summary>
        /// Комментарий к результату выполнения теста
        /// </summary>
        static public string Comment { get; set; }
    }
}
