/*
 * Holds plain data records for a TaxIsol and its layers. A TaxIsol carries its own attributes plus
 * a list of WoodFloor layers, and each WoodFloor repeats those attributes and carries a list of
 * BreedWoodFloor entries. Only WoodFloor has a constructor, which swaps empty Guid arguments for a
 * fresh key or fixed GUIDs.
 */
using System;
using System.Collections.Generic;

namespace ZaldeTro.TaxClasses
{
    /// <summary>
    /// With no constructor, its Guid fields start as Guid.Empty, its numbers as zero and its
    /// strings as null. Only WoodFloors is created up front.
    /// </summary>
    class TaxIsol
    {
        public Guid pk;
        public string formula;
        public Guid type;
        public int age;
        public decimal height;
        public int diameter;
        public decimal completness;
        public int stock1h;
        public Guid origin;

        public int trunk_count;
        public int survival_percent;
        public Guid density;
        public Guid evaluation;
        public string group_of_age;

        public List<WoodFloor> WoodFloors = new List<WoodFloor>();
    }

    class WoodFloor
    {
        public Guid pk;
        public string formula;
        public Guid type;
        public int age;
        public decimal height;
        public int diameter;
        public decimal completness;
        public int stock1h;
        public Guid origin;

        public int trunk_count;
        public int survival_percent;
        public Guid density;
        public Guid evaluation;
        public string group_of_age;

        public List<BreedWoodFloor> BreedFloor = new List<BreedWoodFloor>();

        /// <summary>
        /// Only type is required, and it is stored as given, even when empty. For pk, origin,
        /// density and evaluation, the Guid.Empty default means not supplied, so an explicit
        /// Guid.Empty gets the same substitution.
        /// </summary>
        public WoodFloor(Guid type,
                         string formula = "",
                         Guid pk = new Guid(),
                         Guid origin = new Guid(),
                         int age = 0,
                         decimal height = 0,
                         int diameter = 0,
                         decimal completness = 0,
                         int stock1h = 0,
                         int trunk_count = 0,
                         int survival_percent = 0,
                         Guid density = new Guid(),
                         Guid evaluation = new Guid(),
                         string group_of_age = "-")
        {
            // Each call draws a new key, so two layers built without a pk never share one.
            if (pk == new Guid())
                this.pk = Guid.NewGuid();
            else
                this.pk = pk;

            this.type = type;
            this.formula = formula;
            this.height = height;
            this.diameter = diameter;

            // An omitted origin becomes this one fixed GUID, the same for every such layer.
            if (origin == new Guid())
                this.origin = new Guid("914195df-b40d-4d8a-bfca-f8c71da00933");
            else
                this.origin = origin;

            this.age = age;
            this.completness = completness;
            this.stock1h = stock1h;
            this.trunk_count = trunk_count;
            this.survival_percent = survival_percent;

            // The fallback works the same way as origin, using its own fixed GUID.
            if (density == new Guid())
                this.density = new Guid("b8b5876c-684b-4edf-b45c-613c853eac44");
            else
                this.density = density;

            if (evaluation == new Guid())
                this.evaluation = new Guid("fdaf6e20-55a2-4bcd-ac23-8f030d5668eb");
            else
                this.evaluation = evaluation;

            // The "-" default is kept as is; it is not replaced like the Guid fields.
            this.group_of_age = group_of_age;
        }
    }

    /// <summary>
    /// Species entry of a layer (a row of t_breed_wood_floor); nothing reads its values yet.
    /// </summary>
    class BreedWoodFloor
    {
    }
}
