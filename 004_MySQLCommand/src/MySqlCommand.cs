using System;

namespace MySQLCommand
{
    /// <summary>
    /// Класс, описывающий команду для MySQL
    /// </summary>
    [Serializable]
    public class MySqlCommand
    {
        public string cmdText; // Текст команды
        /// <summary>
        /// Parameters, ParameterDataType and Values are matching lists, so the same index describes
        /// one parameter.
        /// </summary>
        public string[] Parameters; // Параметры
        public string[] ParameterDataType; // Типы данных
        public string[] Values; // Значения

    }
}
