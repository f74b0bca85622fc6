using ToolControlSystem.Enums;

namespace Common
{
    /// <summary>
    /// One failing field of a record: the id it is keyed by, the kind of error, the field and the
    /// value found there.
    /// </summary>
    public class ValidationError
    {
        public ValidationError(int id, ValidationErrorTypes type, FieldTypes field, string value)
        {
            Id = id;
            Type = type;
            Field = field;
            Value = value;
        }

        public int Id { get; }

        public ValidationErrorTypes Type { get; }

        public FieldTypes Field { get; }

        public string Value { get; }
    }
}
