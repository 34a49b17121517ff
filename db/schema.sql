-- Extensions
CREATE EXTENSION IF NOT EXISTS "uuid-ossp";
CREATE EXTENSION IF NOT EXISTS postgis;

-- Roles
DO $$
BEGIN
    IF NOT EXISTS (SELECT 1 FROM pg_roles WHERE rolname = 'Reader') THEN
        CREATE ROLE "Reader" NOLOGIN;
    END IF;
    IF NOT EXISTS (SELECT 1 FROM pg_roles WHERE rolname = 'Writer') THEN
        CREATE ROLE "Writer" NOLOGIN;
    END IF;
    IF NOT EXISTS (SELECT 1 FROM pg_roles WHERE rolname = 'SYS') THEN
        CREATE ROLE "SYS" NOLOGIN CREATEDB;
    END IF;
END
$$;

-- Reference tables
CREATE TABLE t_accessibility (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), code integer, name varchar, actual bit(1) NOT NULL DEFAULT B'1');
CREATE TABLE t_aesthetic_evaluation (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), code integer, name varchar, actual bit(1) NOT NULL DEFAULT B'1');
CREATE TABLE t_analisys_fulfillment (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), code integer, name varchar, actual bit(1) NOT NULL DEFAULT B'1');
CREATE TABLE t_appraiser (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), name varchar, actual bit(1) NOT NULL DEFAULT B'1');
CREATE TABLE t_availability_indication (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), code integer, name varchar, actual bit(1) NOT NULL DEFAULT B'1');
CREATE TABLE t_breeding_evaluation (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), code integer, name varchar, actual bit(1) NOT NULL DEFAULT B'1');
CREATE TABLE t_category_accounting (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), code integer, name varchar, actual bit(1) NOT NULL DEFAULT B'1');
CREATE TABLE t_category_of_loss (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), code integer, name varchar, actual bit(1) NOT NULL DEFAULT B'1');
CREATE TABLE t_category_of_raw (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), code integer, name varchar, actual bit(1) NOT NULL DEFAULT B'1');
CREATE TABLE t_categoryofprotection (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), code integer, name varchar, forestgroup uuid, actual bit(1) NOT NULL DEFAULT B'1');
CREATE TABLE t_cause_of_death_poor_st (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), code integer, name varchar, actual bit(1) NOT NULL DEFAULT B'1');
CREATE TABLE t_chemical_stimulant (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), code integer, name varchar, actual bit(1) NOT NULL DEFAULT B'1');
CREATE TABLE t_cover_type (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), code integer, name varchar, actual bit(1) NOT NULL DEFAULT B'1');
CREATE TABLE t_degree_of_swarding (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), code integer, name varchar, actual bit(1) NOT NULL DEFAULT B'1');
CREATE TABLE t_density (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), code integer, name varchar, actual bit(1) NOT NULL DEFAULT B'1');
CREATE TABLE t_department (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), code integer, name varchar, fullname varchar, cabinet varchar, actual bit(1) NOT NULL DEFAULT B'1');
CREATE TABLE t_digression_stage (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), code integer, name varchar, actual bit(1) NOT NULL DEFAULT B'1');
CREATE TABLE t_econimic_mes_evaluation (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), code integer, name varchar, actual bit(1) NOT NULL DEFAULT B'1');
CREATE TABLE t_economic_category (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), code integer, name varchar, actual bit(1) NOT NULL DEFAULT B'1');
CREATE TABLE t_economic_section (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), code integer, name varchar, actual bit(1) NOT NULL DEFAULT B'1');
CREATE TABLE t_evaluation (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), code integer, name varchar, actual bit(1) NOT NULL DEFAULT B'1');
CREATE TABLE t_farmland_condition (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), code integer, name varchar, actual bit(1) NOT NULL DEFAULT B'1');
CREATE TABLE t_features_of_isolated (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), code integer, name varchar, actual bit(1) NOT NULL DEFAULT B'1');
CREATE TABLE t_firepreventionclass (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), code integer, name varchar, actual bit(1) NOT NULL DEFAULT B'1');
CREATE TABLE t_forest_inventory_org (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), code varchar(50), name varchar, actual bit(1) NOT NULL DEFAULT B'1');
CREATE TABLE t_forest_plantations_condition (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), code integer, name varchar, actual bit(1) NOT NULL DEFAULT B'1');
CREATE TABLE t_forestgroup (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), code integer, name varchar, actual bit(1) NOT NULL DEFAULT B'1');
CREATE TABLE t_forestspecies (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), code integer, name varchar, type varchar, shorttitle varchar, actual bit(1) NOT NULL DEFAULT B'1');
CREATE TABLE t_forofincorporation (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), code integer, name varchar, shorttitle varchar, actual bit(1) NOT NULL DEFAULT B'1');
CREATE TABLE t_functional_area (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), code integer, name varchar, actual bit(1) NOT NULL DEFAULT B'1');
CREATE TABLE t_grade_of_damage (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), code integer, name varchar, actual bit(1) NOT NULL DEFAULT B'1');
CREATE TABLE t_intactforestlandscapes (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), code integer, type varchar, description varchar, actual bit(1) NOT NULL DEFAULT B'1');
CREATE TABLE t_kind_of_damage (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), code integer, name varchar, actual bit(1) NOT NULL DEFAULT B'1');
CREATE TABLE t_kindofuseforest (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), code integer, name varchar, actual bit(1) NOT NULL DEFAULT B'1');
CREATE TABLE t_kindofwork (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), code integer, name varchar, typeofwork uuid, shorttitle varchar, schemeofwork varchar, kod integer, actual bit(1) NOT NULL DEFAULT B'1');
CREATE TABLE t_land_category (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), code smallint, name varchar, kod varchar, actual bit(1) NOT NULL DEFAULT B'1');
CREATE TABLE t_municipal_area (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), code integer, name varchar, actual bit(1) NOT NULL DEFAULT B'1');
CREATE TABLE t_oopt (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), name varchar, type uuid, actual bit(1) NOT NULL DEFAULT B'1');
CREATE TABLE t_organization (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), code integer, name varchar, formofincorporation uuid, director varchar, phone varchar, fax varchar, address varchar, email varchar, actual bit(1) NOT NULL DEFAULT B'1');
CREATE TABLE t_origin (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), code integer, name varchar, actual bit(1) NOT NULL DEFAULT B'1');
CREATE TABLE t_post (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), code integer, name varchar, actual bit(1) NOT NULL DEFAULT B'1');
CREATE TABLE t_quality_of_land (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), code integer, name varchar, actual bit(1) NOT NULL DEFAULT B'1');
CREATE TABLE t_relief (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), code integer, name varchar, actual bit(1) NOT NULL DEFAULT B'1');
CREATE TABLE t_season_action (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), code integer, name varchar, actual bit(1) NOT NULL DEFAULT B'1');
CREATE TABLE t_slope_erosion (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), code integer, name varchar, actual bit(1) NOT NULL DEFAULT B'1');
CREATE TABLE t_slope_erosion_grade (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), code integer, name varchar, actual bit(1) NOT NULL DEFAULT B'1');
CREATE TABLE t_slope_exposition (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), code integer, name varchar, actual bit(1) NOT NULL DEFAULT B'1');
CREATE TABLE t_special_protect_area (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), code integer, name varchar, kod varchar, actual bit(1) NOT NULL DEFAULT B'1');
CREATE TABLE t_species (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), cod integer, name varchar, description varchar, actual bit(1) NOT NULL DEFAULT B'1');
CREATE TABLE t_type_of_cutting (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), code integer, name varchar, actual bit(1) NOT NULL DEFAULT B'1');
CREATE TABLE t_type_of_pasture (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), code integer, name varchar, actual bit(1) NOT NULL DEFAULT B'1');
CREATE TABLE t_type_of_swamp (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), code integer, name varchar, actual bit(1) NOT NULL DEFAULT B'1');
CREATE TABLE t_type_of_vegetation (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), code integer, name varchar, actual bit(1) NOT NULL DEFAULT B'1');
CREATE TABLE t_type_of_wood_floor (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), code integer, name varchar, actual bit(1) NOT NULL DEFAULT B'1');
CREATE TABLE t_typeindicatorrlez (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), code integer, name varchar, actual bit(1) NOT NULL DEFAULT B'1');
CREATE TABLE t_typeindicatorss (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), code integer, name varchar, actual bit(1) NOT NULL DEFAULT B'1');
CREATE TABLE t_typeofcommercialactivity (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), code integer, name varchar, description varchar, actual bit(1) NOT NULL DEFAULT B'1');
CREATE TABLE t_typeofforest (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), code integer, name varchar, description varchar, actual bit(1) NOT NULL DEFAULT B'1');
CREATE TABLE t_typeofforestconditions (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), code integer, name varchar, description varchar, actual bit(1) NOT NULL DEFAULT B'1');
CREATE TABLE t_typeoflvpc (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), code integer, name varchar, hierarchy uuid, actual bit(1) NOT NULL DEFAULT B'1');
CREATE TABLE t_typeofplot (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), code integer, name varchar, shorttitle varchar, actual bit(1) NOT NULL DEFAULT B'1');
CREATE TABLE t_typeofwaterbody (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), code integer, name varchar, actual bit(1) NOT NULL DEFAULT B'1');
CREATE TABLE t_typeofwork (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), code integer, name varchar, actual bit(1) NOT NULL DEFAULT B'1');
CREATE TABLE t_typeoopt (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), code integer, name varchar, actual bit(1) NOT NULL DEFAULT B'1');
CREATE TABLE t_use_of_road (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), code integer, name varchar, actual bit(1) NOT NULL DEFAULT B'1');
CREATE TABLE t_user_type (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), code integer, name varchar, actual bit(1) NOT NULL DEFAULT B'1');
CREATE TABLE t_way_of_creating (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), code integer, name varchar, actual bit(1) NOT NULL DEFAULT B'1');
CREATE TABLE t_type_of_forest_and_conditions (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), type_of_forest uuid, type_of_forest_condition uuid, bondability varchar, actual bit(1) NOT NULL DEFAULT B'1');

-- Forest hierarchy and plots
CREATE TABLE t_foresty (
    primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(),
    name varchar,
    hierarchy uuid,
    yearforestregulation integer,
    yearofgraduationrelevance integer,
    lengthoftheroadcategory1 numeric,
    lengthoftheroadcategory2 numeric,
    lengthoftheroadcategory3 numeric,
    lengthoftheroadcategory4 numeric,
    lengthoftheroadcategory5 numeric,
    isedit boolean NOT NULL DEFAULT false,
    actual bit(1) NOT NULL DEFAULT B'1'
);
CREATE TABLE t_forestquarter (
    primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(),
    number integer,
    forestdistrict uuid,
    area numeric,
    maturingarea numeric,
    arearipe numeric,
    possibilityofrenting bit(1),
    firehazard uuid,
    typeoflvpc uuid,
    relief uuid,
    forest_inventory_org uuid,
    appraiser uuid,
    bypass integer,
    year_for_regul integer,
    shape geometry,
    actual bit(1) NOT NULL DEFAULT B'1'
);
CREATE TABLE t_taxationisolated (
    primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(),
    number integer,
    forestquarter uuid,
    bondability varchar(2),
    forestformula varchar,
    stockofcommon integer,
    stockof1hectare integer,
    classofage integer,
    groupofage varchar,
    note text,
    predominantbreed uuid,
    targetbreed uuid,
    categoryofprotection uuid,
    forestgroup uuid,
    area numeric,
    completeness numeric,
    typeofforest uuid,
    typeofforestconditions uuid,
    undergrowth varchar,
    destiny uuid,
    height numeric,
    age integer,
    fixed_area bit(1),
    land_category uuid,
    functional_area uuid,
    economic_category uuid,
    special_protect_area uuid,
    economic_section uuid,
    year_of_actualization date,
    municipal_area uuid,
    slope_exposition uuid,
    slope_angle integer,
    slope_erosion uuid,
    slope_erosion_grade uuid,
    year_of_cutting integer,
    stump_amount_total integer,
    stump_amount_pine integer,
    stump_diameter integer,
    type_of_cutting uuid,
    firezard uuid,
    age_of_cutt integer,
    stockofclutter integer,
    stockofclutterli integer,
    stockofdeadtree integer,
    shape geometry,
    "NomVyd" integer,
    actual bit(1) NOT NULL DEFAULT B'1'
);
CREATE TABLE t_economicmeasuresisolated (
    primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(),
    isolated uuid,
    kind uuid,
    "order" integer,
    percent integer,
    info text,
    mer_rtk integer,
    actual bit(1) NOT NULL DEFAULT B'1'
);

-- Stand layers and species
CREATE TABLE t_wood_floor (
    primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(),
    taxation_isolated uuid,
    type_floor uuid,
    formula varchar,
    "Age" integer,
    hight numeric,
    diametr integer,
    completeness numeric,
    sum_sectional_area numeric,
    sum_sectional_area_a numeric,
    stockof1hectare integer,
    origin uuid,
    trunk_count numeric,
    survival_percent integer,
    density uuid,
    evaluation uuid,
    group_of_age varchar,
    "NomSoed" integer
);
CREATE TABLE t_breed_wood_floor (
    primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(),
    wood_floor uuid,
    forestspecies uuid,
    rate smallint,
    grade integer,
    age integer,
    age_actual integer,
    age_afixed integer,
    height integer,
    height_actual numeric,
    height_afixed integer,
    diameter integer,
    diameter_actual numeric,
    diameter_afixed integer,
    classofcommerchantability integer,
    origin uuid,
    actual bit(1) NOT NULL DEFAULT B'1'
);

-- Supplementary sections of a plot
CREATE TABLE t_11_forest_plantations (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), isolat uuid, year integer, way_of_tillage uuid, way_of_creating uuid, dist_between_rows numeric(12,1), dist_in_row numeric(12,1), amount numeric(12,1), condition uuid, cause_of_death_poor_st uuid, "NomSoed" integer);
CREATE TABLE t_12_damage_of_plantations (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), isolat uuid, year integer, breed uuid, type_of_damage uuid, kind_of_damage1 uuid, grade_of_damage1 uuid, kind_of_damage2 uuid, grade_of_dagame2 uuid, "NomSoed" integer);
CREATE TABLE t_13_linar_objects (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), isolat uuid, width numeric(12,1), length numeric(12,1), condition uuid, use_of_road uuid, cover_type uuid, width_road_way numeric(12,1), season_action uuid, length_economic_measure numeric(12,1), "NomSoed" integer);
CREATE TABLE t_17_farmland (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), isolat uuid, user_type uuid, quality_of_land uuid, type_of_pasture uuid, farmland_condition uuid, breed uuid, percent integer, productivity numeric(12,1), "NomSoed" integer);
CREATE TABLE t_19_swamp (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), isolat uuid, type_of_swamp uuid, type_of_vegetation uuid, peat_layer_power numeric(12,1), breed uuid, percent integer, "NomSoed" integer);
CREATE TABLE t_23_features_of_isolated (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), isolat uuid, features_of_isolated uuid, "NomSoed" integer);
CREATE TABLE t_26_breeding_evaluation (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), isolat uuid, breeding_evaluation uuid);

-- Templates
CREATE TABLE template_taxationisolated (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), name varchar);

-- Lease and documents
CREATE TABLE t_leasecontract (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), number varchar, dateofsigning date, startdate date, expirationdate date, renter uuid, foresty uuid, actual bit(1) NOT NULL DEFAULT B'1');
CREATE TABLE t_rentedquarter (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), leasecontract uuid, forestquarter uuid, renter uuid, dateofcommencementofthelease date, expirydateofthelease date, leasearea numeric, actual bit(1) NOT NULL DEFAULT B'1');
CREATE TABLE t_forestdevelopmentproject (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), numberoftheorder varchar, dateoftheorder date, startdate date, expirationdate date, leasecontract uuid, actual bit(1) NOT NULL DEFAULT B'1');
CREATE TABLE t_declaration (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), number varchar, date date, startdate date, expirationdate date, kindofuseforest uuid, forestdevelopentproject uuid, actual bit(1) NOT NULL DEFAULT B'1');
CREATE TABLE t_salecontract (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), number varchar, dateofsigning date, startdate date, expirationdate date, customer uuid, actual bit(1) NOT NULL DEFAULT B'1');
CREATE TABLE t_contractlogging (primarykey uuid PRIMARY KEY DEFAULT uuid_generate_v4(), number varchar, date date, startdate date, expirationdate date, harvestingorganization uuid, declaration uuid, scopeofwork numeric, actual bit(1) NOT NULL DEFAULT B'1');

-- Seed rows
INSERT INTO t_type_of_wood_floor (primarykey, code, name) VALUES
    ('cab413b1-36d4-447d-b360-1147c39d618c', 1, 'Первый ярус'),
    (uuid_generate_v4(), 2, 'Второй ярус'),
    (uuid_generate_v4(), 3, 'Третий ярус'),
    (uuid_generate_v4(), 4, 'Несомкнувшиеся культуры'),
    (uuid_generate_v4(), 5, 'Возобновление'),
    (uuid_generate_v4(), 6, 'Культуры под пологом'),
    (uuid_generate_v4(), 8, 'Редина'),
    (uuid_generate_v4(), 9, 'Единичные деревья'),
    (uuid_generate_v4(), 13, 'Сухостой свежий'),
    ('52aebf9b-0d14-4979-89f9-97c3cba7e817', 17, 'Подрост'),
    ('f40da889-f34c-4f0d-88a6-bc29b2759d10', 19, 'Подлесок');
INSERT INTO t_origin (primarykey, code, name) VALUES
    ('914195df-b40d-4d8a-bfca-f8c71da00933', 1, 'Естественное');
INSERT INTO t_density (primarykey, code, name) VALUES
    ('b8b5876c-684b-4edf-b45c-613c853eac44', 0, 'Подлесок отсутствует');
INSERT INTO t_evaluation (primarykey, code, name) VALUES
    ('fdaf6e20-55a2-4bcd-ac23-8f030d5668eb', 0, 'Не оценивается'),
    ('33aa4bb1-6eef-47e4-ab93-3d4bba810e78', 1, 'Благонадёжный');
INSERT INTO t_economic_section (primarykey, code, name) VALUES
    ('38051d1c-2c3d-4319-ba42-67ba181843ac', 0, 'Не указана');
INSERT INTO t_forestgroup (primarykey, code, name) VALUES
    ('34e79b53-f54f-4a03-a704-6208cd8380da', 1, 'Защитные леса'),
    ('587cdc18-8274-49f1-af02-183e6b0091a3', 2, 'Эксплуатационные леса');
INSERT INTO t_categoryofprotection (primarykey, code, name, forestgroup) VALUES
    ('d2b5dda1-d3d2-4374-9277-72425b60d28e', 210000, 'Эксплуатационные леса', '587cdc18-8274-49f1-af02-183e6b0091a3');
INSERT INTO t_categoryofprotection (code, name, forestgroup) VALUES
    (110100, 'Леса, расположенные на особо охраняемых природных территориях', '34e79b53-f54f-4a03-a704-6208cd8380da'),
    (110200, 'Леса в водоохранных зонах', '34e79b53-f54f-4a03-a704-6208cd8380da'),
    (110201, 'Леса в прибрежных защитных полосах', '34e79b53-f54f-4a03-a704-6208cd8380da'),
    (120600, 'Защитные полосы лесов вдоль железных дорог', '34e79b53-f54f-4a03-a704-6208cd8380da'),
    (120800, 'Защитные полосы лесов вдоль автомобильных дорог', '34e79b53-f54f-4a03-a704-6208cd8380da'),
    (120900, 'Зелёные зоны', '34e79b53-f54f-4a03-a704-6208cd8380da'),
    (121000, 'Лесопарковые зоны', '34e79b53-f54f-4a03-a704-6208cd8380da'),
    (121400, 'Леса в зонах санитарной охраны источников водоснабжения', '34e79b53-f54f-4a03-a704-6208cd8380da'),
    (131800, 'Ценные леса', '34e79b53-f54f-4a03-a704-6208cd8380da'),
    (131801, 'Государственные защитные лесные полосы', '34e79b53-f54f-4a03-a704-6208cd8380da'),
    (131802, 'Противоэрозионные леса', '34e79b53-f54f-4a03-a704-6208cd8380da'),
    (131900, 'Леса в пустынных, полупустынных и малолесных районах', '34e79b53-f54f-4a03-a704-6208cd8380da'),
    (132000, 'Запретные полосы лесов вдоль водных объектов', '34e79b53-f54f-4a03-a704-6208cd8380da'),
    (132200, 'Нерестоохранные полосы лесов', '34e79b53-f54f-4a03-a704-6208cd8380da'),
    (142700, 'Особо защитные участки лесов', '34e79b53-f54f-4a03-a704-6208cd8380da'),
    (142800, 'Берегозащитные участки лесов', '34e79b53-f54f-4a03-a704-6208cd8380da'),
    (142900, 'Опушки лесов, граничащие с безлесными пространствами', '34e79b53-f54f-4a03-a704-6208cd8380da'),
    (143000, 'Участки лесов вокруг сельских населённых пунктов', '34e79b53-f54f-4a03-a704-6208cd8380da'),
    (143101, 'Участки лесов с наличием реликтовых и эндемичных растений', '34e79b53-f54f-4a03-a704-6208cd8380da'),
    (143200, 'Места обитания редких и находящихся под угрозой исчезновения диких животных', '34e79b53-f54f-4a03-a704-6208cd8380da'),
    (143300, 'Объекты историко-культурного значения', '34e79b53-f54f-4a03-a704-6208cd8380da');
INSERT INTO t_forestspecies (primarykey, code, name, shorttitle) VALUES
    ('7f412451-fa8e-430d-8f0e-e4975792b1b2', 0, 'Нет породы', '-');
INSERT INTO t_land_category (primarykey, code, name) VALUES
    ('7d3acc89-245c-45b3-8e5e-ddd7b8ffe323', 1101, 'Покрытые лесной растительностью');
INSERT INTO t_land_category (code, name) VALUES
    (1202, 'Вырубка');
INSERT INTO t_special_protect_area (code, name) VALUES
    (0, '-'),
    (888, '-');

-- Grants
GRANT SELECT ON ALL TABLES IN SCHEMA public TO "Reader";
GRANT SELECT, INSERT, UPDATE, DELETE ON ALL TABLES IN SCHEMA public TO "Writer", "SYS";
ALTER DEFAULT PRIVILEGES IN SCHEMA public GRANT SELECT ON TABLES TO "Reader";
ALTER DEFAULT PRIVILEGES IN SCHEMA public GRANT SELECT, INSERT, UPDATE, DELETE ON TABLES TO "Writer", "SYS";

-- mass plot entry
-- Deletes a plot with its layers and their species, its economic measures and its supplementary sections.
CREATE OR REPLACE FUNCTION delete_isoletad(isolat_key uuid) RETURNS void AS $$
BEGIN
    DELETE FROM t_breed_wood_floor WHERE wood_floor IN (SELECT primarykey FROM t_wood_floor WHERE taxation_isolated = isolat_key);
    DELETE FROM t_wood_floor WHERE taxation_isolated = isolat_key;
    DELETE FROM t_economicmeasuresisolated WHERE isolated = isolat_key;
    DELETE FROM t_11_forest_plantations WHERE isolat = isolat_key;
    DELETE FROM t_12_damage_of_plantations WHERE isolat = isolat_key;
    DELETE FROM t_13_linar_objects WHERE isolat = isolat_key;
    DELETE FROM t_17_farmland WHERE isolat = isolat_key;
    DELETE FROM t_19_swamp WHERE isolat = isolat_key;
    DELETE FROM t_23_features_of_isolated WHERE isolat = isolat_key;
    DELETE FROM t_26_breeding_evaluation WHERE isolat = isolat_key;
    DELETE FROM t_taxationisolated WHERE primarykey = isolat_key;
END
$$ LANGUAGE plpgsql;

-- Access import
-- Staging tables of FramImportData: each Access table is copied here as it is, then moved into the
-- program's tables by code; the import empties them before use.
CREATE TABLE "KlsSpravochnik" ("Code" integer, "Name" varchar);
CREATE TABLE "TblKvr" ("NomZ" integer, "KvrNomK" integer, "KvrNomKD" varchar, "KvrPls" numeric, "Relief" integer, "PozharKlsKvr" numeric,
    "LupINN" integer, "LupTaksator" integer, "LesBaz" integer, "Plansh" integer, "TehUchas" integer, "Obhod" integer, "Info" text,
    "GodLu" integer, "RazTaks" integer, "RajonTaks" integer);
CREATE TABLE "TblVyd" ("NomZ" integer, "NomSoed" integer, "Vybor0" integer, "Vybor1" integer, "KvrNom" integer, "KvrNomD" varchar,
    "VydNom" integer, "VydNomD" varchar, "VydPls" numeric, "VydPlsFiks" boolean, "VydTip" integer, "KatZem" integer, "KatZasch" integer,
    "FunZona" integer, "HozKat" integer, "OZU" integer, "HozSek" integer, "PorodaPrb" integer, "PorodaCel" integer, "Bonitet" integer,
    "TipLesa" integer, "TLU" integer, "ZapasVyd" numeric, "ZapasZah" numeric, "ZapasZahL" numeric, "ZapasSuh" numeric,
    "VozGrpVyd" integer, "VozKls" integer, "VozRubki" integer, "PozharKlsVyd" numeric, "GodAkt" timestamp, "MetodTaks" integer,
    "RajonMunic" integer, "SklonEkspoz" integer, "SklonKrut" integer, "VNUM" integer, "SklonEroz" integer, "SklonErozStep" integer,
    "Strata" integer, "Info" text, "DataIzm" timestamp, "LesohozZona" integer);
CREATE TABLE "TblVydDopMaket" ("NomZ" integer, "NomSoed" integer, "Vybor0" integer, "Maket" integer);
CREATE TABLE "TblVydDopParam" ("NomZ" integer, "NomSoed" integer, "ParamId" integer, "Parametr" varchar);
CREATE TABLE "TblVydIarus" ("NomZ" integer, "NomSoed" integer, "Vybor0" integer, "Iarus" integer, "Sostav" varchar, "VozrastIar" integer,
    "VozGrpIar" integer, "VysotaIar" numeric, "DiamIar" integer, "Polnota" numeric, "SumPlsS" numeric, "SumPlsS_A" numeric,
    "ZapasGa" numeric, "Prois" integer, "IGP" boolean, "KolStvol" numeric, "ProcentPrizh" integer, "Ocenka" integer, "Gustota" integer,
    "IarusNom" integer);
CREATE TABLE "TblVydMer" ("NomZ" integer, "NomSoed" integer, "Vybor0" integer, "MerNom" integer, "MerKl" integer, "MerProcent" integer,
    "MerRTK" integer, "Info" text);
CREATE TABLE "TblVydPoroda" ("NomZ" integer, "NomSoed" integer, "Vybor0" integer, "PorodaNom" integer, "KoefSos" integer, "Poroda" integer,
    "VozrastPor" integer, "Vozrast_A" integer, "VozrastTaks" integer, "VysotaPor" numeric, "Vysota_A" numeric, "VysotaTaks" integer,
    "DiamPor" integer, "Diam_A" numeric, "DiamTaks" integer, "KlsTov" integer, "MerProcent" integer, "ProisPor" integer);
-- Lookups of the survey codes: bonitet and age group as the plot card shows them, cutting age by
-- its code. The codes are those of the survey's reference data as far as known; add any missing.
CREATE TABLE klsbonitet (kl integer PRIMARY KEY, tx varchar(2));
CREATE TABLE klsvozgrp (kl integer PRIMARY KEY, tx varchar);
CREATE TABLE "LogVozRub" ("VozRubkiKod" integer PRIMARY KEY, "VozRubki" integer);
INSERT INTO klsbonitet (kl, tx) VALUES (1, '1А'), (2, '1'), (3, '2'), (4, '3'), (5, '4'), (6, '5'), (7, '5А'), (8, '5Б');
INSERT INTO klsvozgrp (kl, tx) VALUES (1, 'Молодняки I гр.'), (2, 'Молодняки II гр.'), (3, 'Средневозрастные'),
    (4, 'Средневозр. вкл. в расчет'), (5, 'Приспевающие'), (6, 'Спелые'), (7, 'Перестойные');
INSERT INTO "LogVozRub" ("VozRubkiKod", "VozRubki") VALUES (1, 41), (2, 51), (3, 61), (4, 71), (5, 81), (6, 101), (7, 121);

-- plot card
-- A template keeps a plot's taxation data (plot columns, layers with their species, measures,
-- supplementary sections) as one jsonb document, the same document a copy carries.
ALTER TABLE template_taxationisolated ADD COLUMN data jsonb;

-- Taxation data of a plot: everything but its identity, place, area and shape
CREATE FUNCTION ftaxform_data(plot uuid) RETURNS jsonb LANGUAGE plpgsql STABLE AS $$
DECLARE
    d jsonb;
    rows jsonb;
    tab text;
BEGIN
    SELECT jsonb_build_object('plot', to_jsonb(t) - ARRAY['primarykey', 'number', 'forestquarter', 'area', 'fixed_area', 'shape', 'NomVyd', 'actual'])
        INTO d FROM t_taxationisolated t WHERE t.primarykey = plot;
    SELECT coalesce(jsonb_agg(to_jsonb(w) || jsonb_build_object('breeds',
               (SELECT coalesce(jsonb_agg(to_jsonb(b)), '[]') FROM t_breed_wood_floor b WHERE b.wood_floor = w.primarykey))), '[]')
        INTO rows FROM t_wood_floor w WHERE w.taxation_isolated = plot;
    d := d || jsonb_build_object('floors', rows);
    SELECT coalesce(jsonb_agg(to_jsonb(m)), '[]') INTO rows FROM t_economicmeasuresisolated m WHERE m.isolated = plot;
    d := d || jsonb_build_object('t_economicmeasuresisolated', rows);
    FOREACH tab IN ARRAY ARRAY['t_11_forest_plantations', 't_12_damage_of_plantations', 't_13_linar_objects', 't_17_farmland',
                               't_19_swamp', 't_23_features_of_isolated', 't_26_breeding_evaluation'] LOOP
        EXECUTE format('SELECT coalesce(jsonb_agg(to_jsonb(s)), ''[]'') FROM %I s WHERE s.isolat = $1', tab) INTO rows USING plot;
        d := d || jsonb_build_object(tab, rows);
    END LOOP;
    RETURN d;
END $$;

-- Puts taxation data (from ftaxform_data) onto a plot, replacing its own; child rows get new keys
CREATE FUNCTION ftaxform_apply(d jsonb, plot uuid) RETURNS void LANGUAGE plpgsql AS $$
DECLARE
    cols text;
    vals text;
    f jsonb;
    nk uuid;
    tab text;
BEGIN
    SELECT string_agg(quote_ident(k), ', '), string_agg('r.' || quote_ident(k), ', ')
        INTO cols, vals FROM jsonb_object_keys(d->'plot') k;
    EXECUTE format('UPDATE t_taxationisolated t SET (%s) = (SELECT %s FROM jsonb_populate_record(NULL::t_taxationisolated, $1) r) WHERE t.primarykey = $2',
                   cols, vals) USING d->'plot', plot;
    DELETE FROM t_breed_wood_floor WHERE wood_floor IN (SELECT primarykey FROM t_wood_floor WHERE taxation_isolated = plot);
    DELETE FROM t_wood_floor WHERE taxation_isolated = plot;
    FOR f IN SELECT * FROM jsonb_array_elements(d->'floors') LOOP
        nk := uuid_generate_v4();
        INSERT INTO t_wood_floor SELECT r.*
            FROM jsonb_populate_record(NULL::t_wood_floor, (f - 'breeds') || jsonb_build_object('primarykey', nk, 'taxation_isolated', plot)) r;
        INSERT INTO t_breed_wood_floor SELECT r.* FROM jsonb_array_elements(f->'breeds') b,
            LATERAL jsonb_populate_record(NULL::t_breed_wood_floor, b || jsonb_build_object('primarykey', uuid_generate_v4(), 'wood_floor', nk)) r;
    END LOOP;
    DELETE FROM t_economicmeasuresisolated WHERE isolated = plot;
    INSERT INTO t_economicmeasuresisolated SELECT r.* FROM jsonb_array_elements(d->'t_economicmeasuresisolated') e,
        LATERAL jsonb_populate_record(NULL::t_economicmeasuresisolated, e || jsonb_build_object('primarykey', uuid_generate_v4(), 'isolated', plot)) r;
    FOREACH tab IN ARRAY ARRAY['t_11_forest_plantations', 't_12_damage_of_plantations', 't_13_linar_objects', 't_17_farmland',
                               't_19_swamp', 't_23_features_of_isolated', 't_26_breeding_evaluation'] LOOP
        EXECUTE format('DELETE FROM %I WHERE isolat = $1', tab) USING plot;
        EXECUTE format('INSERT INTO %1$I SELECT r.* FROM jsonb_array_elements($1) e, '
                       'LATERAL jsonb_populate_record(NULL::%1$I, e || jsonb_build_object(''primarykey'', uuid_generate_v4(), ''isolat'', $2)) r', tab)
            USING d->tab, plot;
    END LOOP;
END $$;

-- One plot's taxation data onto another (TaxIsolform: Ctrl+V / "Вставить")
CREATE FUNCTION ftaxform_copy(oldplot uuid, newplot uuid) RETURNS void LANGUAGE sql AS $$
    SELECT ftaxform_apply(ftaxform_data(oldplot), newplot);
$$;

-- A named template of a plot's taxation data
CREATE FUNCTION ftaxform_template_create(plot uuid, templatename varchar) RETURNS void LANGUAGE sql AS $$
    INSERT INTO template_taxationisolated (primarykey, name, data) VALUES (uuid_generate_v4(), templatename, ftaxform_data(plot));
$$;

-- A template applied to a plot
CREATE FUNCTION ftaxform_template_paste(template uuid, plot uuid) RETURNS void LANGUAGE sql AS $$
    SELECT ftaxform_apply((SELECT data FROM template_taxationisolated WHERE primarykey = template), plot);
$$;

CREATE FUNCTION ftaxform_template_delete(template uuid) RETURNS void LANGUAGE sql AS $$
    DELETE FROM template_taxationisolated WHERE primarykey = template;
$$;

-- main window
-- Copies a quarter with its plots, layers, species, measures and supplementary sections into a district.
CREATE OR REPLACE FUNCTION fquartcopy_copy(p_district uuid, p_quarter uuid) RETURNS void LANGUAGE plpgsql AS $$
DECLARE
    new_quarter uuid := uuid_generate_v4();
    t text;
BEGIN
    INSERT INTO t_forestquarter
        SELECT (jsonb_populate_record(q, jsonb_build_object('primarykey', new_quarter, 'forestdistrict', p_district))).*
        FROM t_forestquarter q WHERE q.primarykey = p_quarter;
    DROP TABLE IF EXISTS fq_plots, fq_floors;
    CREATE TEMP TABLE fq_plots AS
        SELECT primarykey AS old, uuid_generate_v4() AS new FROM t_taxationisolated WHERE forestquarter = p_quarter;
    INSERT INTO t_taxationisolated
        SELECT (jsonb_populate_record(x, jsonb_build_object('primarykey', m.new, 'forestquarter', new_quarter))).*
        FROM t_taxationisolated x JOIN fq_plots m ON x.primarykey = m.old;
    CREATE TEMP TABLE fq_floors AS
        SELECT w.primarykey AS old, uuid_generate_v4() AS new, m.new AS plot
        FROM t_wood_floor w JOIN fq_plots m ON w.taxation_isolated = m.old;
    INSERT INTO t_wood_floor
        SELECT (jsonb_populate_record(x, jsonb_build_object('primarykey', f.new, 'taxation_isolated', f.plot))).*
        FROM t_wood_floor x JOIN fq_floors f ON x.primarykey = f.old;
    INSERT INTO t_breed_wood_floor
        SELECT (jsonb_populate_record(x, jsonb_build_object('primarykey', uuid_generate_v4(), 'wood_floor', f.new))).*
        FROM t_breed_wood_floor x JOIN fq_floors f ON x.wood_floor = f.old;
    INSERT INTO t_economicmeasuresisolated
        SELECT (jsonb_populate_record(x, jsonb_build_object('primarykey', uuid_generate_v4(), 'isolated', m.new))).*
        FROM t_economicmeasuresisolated x JOIN fq_plots m ON x.isolated = m.old;
    FOREACH t IN ARRAY ARRAY['t_11_forest_plantations', 't_12_damage_of_plantations', 't_13_linar_objects', 't_17_farmland',
                             't_19_swamp', 't_23_features_of_isolated', 't_26_breeding_evaluation'] LOOP
        EXECUTE format('INSERT INTO %1$I SELECT (jsonb_populate_record(x, jsonb_build_object(''primarykey'', uuid_generate_v4(), ''isolat'', m.new))).* FROM %1$I x JOIN fq_plots m ON x.isolat = m.old', t);
    END LOOP;
    DROP TABLE fq_plots, fq_floors;
END $$;
