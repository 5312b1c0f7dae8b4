using System.Collections.Generic;
using System.Linq;

namespace Cross.Types.Abstractions
{
    /// <summary>
    ///     Classe de base des objets valeur : deux objets sont égaux quand leurs composantes d'égalité le sont.
    /// </summary>
    public abstract class ValueObject
    {
        /// <summary>
        ///     Composantes qui définissent l'égalité de l'objet valeur
        /// </summary>
        /// <returns></returns>
        protected abstract IEnumerable<object> GetEqualityComponents();

        public override bool Equals(object obj)
        {
            // Runtime types must match exactly, so a subclass instance never equals a base
            // instance with the same components.
            if (obj == null || obj.GetType() != GetType())
            {
                return false;
            }
            // Components are compared in order, so their order is part of equality.
            return GetEqualityComponents().SequenceEqual(((ValueObject)obj).GetEqualityComponents());
        }

        public override int GetHashCode()
        {
            // Hashes the same ordered components as Equals; a null component adds 0.
            return GetEqualityComponents().Aggregate(17, (hash, composante) => hash * 23 + (composante?.GetHashCode() ?? 0));
        }
    }
}
