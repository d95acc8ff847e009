namespace Client
{
    /// <summary>
    /// Класс предоставляет набор сервисных классов приложению
    /// </summary>
    public class ClientProfile : IClientProfile
    {
        IOperator oper = null;
        IData iData = null;

        /// <summary>
        /// Конструктор
        /// </summary>
        public ClientProfile(IOperator oper,IData iData)
        {
            this.oper = oper;
            this.iData = iData;
        }

        #region IClientProfile Members

        /// <summary>
        /// Возвращает сервис для операций с сертификатом
        /// </summary>
        public IOperator Operator
        {
            get 
            {
                return oper;
            }
        }

        public IData IData
        {
            get 
            {
                return iData;
            }
        }

        #endregion
    }
}
