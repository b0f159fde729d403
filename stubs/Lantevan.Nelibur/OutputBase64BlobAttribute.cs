// Stand-in for the maker's separate service-model library: a marker attribute only, with no
// serializer behind it.
namespace Lantevan.Nelibur.ServiceModel.Serializers
{
    using System;

    /// <summary>
    /// Помечает свойство отчета, данные которого передаются в ответе двоичным блоком Base64.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class OutputBase64BlobAttribute : Attribute
    {
    }
}
