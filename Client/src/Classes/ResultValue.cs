namespace Client.Classes
{
    /// <summary>
    /// Класс для возвращения значения с результатом
    /// </summary>
    public class ResultValue
    {
        /// <summary>
        /// Результат добавления
        /// </summary>
        private bool result = false;

        /// <summary>
        /// Значение
        /// </summary>
        private object val = null;

        /// <summary>
        /// Both fields are set only here, so an instance never changes after construction; Value
        /// may be null even when Result is true.
        /// </summary>
        public ResultValue(bool result, object val)
        {
            this.result = result;
            this.val = val;
        }
        /// <summary>
        /// Получить результат
        /// </summary>
        public bool Result
        {
            get { return result; }
        }

        /// <summary>
        /// Значение
        /// </summary>
        public object Value
        {
            get { return val; }
        }
    }
}
