namespace Lantevan.Lss.Contracts
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Контракт представления описателя представления
    /// </summary>
    [DataContract]
    public class ViewDescriptor
    {
        /// <summary>
        /// Расширение файла
        /// </summary>
        [DataMember]
        public string FileExtension { get; set; }
    }
}
