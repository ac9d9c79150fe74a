-- The tables of obrivex_form_s_oEntities (Models/), with the columns that the application uses.
CREATE TABLE IF NOT EXISTS "Empresa" (
    "Id_Empresa" serial PRIMARY KEY,
    "Nombre" text
);

CREATE TABLE IF NOT EXISTS "Formulario_S_O" (
    "Id_Formulario_S_O" serial PRIMARY KEY,
    "Id_Empresa" int4 REFERENCES "Empresa"
);

CREATE TABLE IF NOT EXISTS "Info_general" (
    "Id_Info_general" serial PRIMARY KEY,
    "Id_Formulario_S_O" int4 REFERENCES "Formulario_S_O",
    "Fecha" timestamp,
    "Departamento" text,
    "Posicion" text,
    "Tipo_de_evaluacion" text,
    "Nombre" text,
    "Apellido" text,
    "Sexo" text,
    "Cedula" text,
    "Fecha_de_nacimiento" timestamp,
    "Edad" int4,
    "Id_Empleado" text
);

CREATE TABLE IF NOT EXISTS "Audiometria" (
    "Id_AudioMetria" serial PRIMARY KEY,
    "Id_Formulario_S_O" int4 REFERENCES "Formulario_S_O",
    "trabaja_trabajado_en_areas_ruidosas" bool NOT NULL DEFAULT false,
    "Escucha_musica_alta_o_usa_audifonos" text,
    "tipo_de_proteccion_auditiva" bool NOT NULL DEFAULT false,
    "Horas_desde_la_ultima_exposicion" text,
    "Ha_tenido_infecciones_en_los_oidos" bool NOT NULL DEFAULT false,
    "Exposicion" text,
    "Ha_tenido_zumbido_en_los_oidos" bool NOT NULL DEFAULT false,
    "Entrenamiento_recibido" text,
    "Ha_estado_en_la_milicia_o_el_ejercito" bool NOT NULL DEFAULT false,
    "Autoevaluacion_de_su_audicion_" text,
    "Otoscopia_Izquierda" text,
    "Otoscopia_Derecha" text,
    "Comentarios" text,
    "Oiz_500" numeric(18,2), "Oiz_1K" numeric(18,2), "Oiz_2K" numeric(18,2), "Oiz_3K" numeric(18,2),
    "Oiz_4K" numeric(18,2), "Oiz_6K" numeric(18,2), "Oiz_8K" numeric(18,2),
    "Oiz_5002" numeric(18,2), "Oiz_1K2" numeric(18,2), "Oiz_2K2" numeric(18,2), "Oiz_3K2" numeric(18,2),
    "Oiz_4K2" numeric(18,2), "Oiz_6K2" numeric(18,2), "Oiz_8K2" numeric(18,2),
    "Ode_500" numeric(18,2), "Ode_1K" numeric(18,2), "Ode_2K" numeric(18,2), "Ode_3K" numeric(18,2),
    "Ode_4K" numeric(18,2), "Ode_6K" numeric(18,2), "Ode_8K" numeric(18,2),
    "Ode_5002" numeric(18,2), "Ode_1K2" numeric(18,2), "Ode_2K2" numeric(18,2), "Ode_3K2" numeric(18,2),
    "Ode_4K2" numeric(18,2), "Ode_6K2" numeric(18,2), "Ode_8K2" numeric(18,2),
    "Resultado" text,
    "Firma" bytea
);
