/// <summary>
/// Shared enumerations. Categoria follows the order in which
/// _ActividadMasChicoMasGrande.getCategoria draws its categories, 0 to 3.
/// </summary>
public class EnumNewStuff
{
    public enum Categoria
    {
        Numeros = 0,
        Objetos = 1,
        Animales = 2,
        Persona = 3
    }
}
