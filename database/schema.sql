-- BRINORIO: the tables for Microsoft SQL Server.

create table categoria (
    cat_cod int identity(1,1) primary key,
    cat_nome varchar(100) not null
);

create table undmedida (
    umed_cod int identity(1,1) primary key,
    umed_nome varchar(50) not null
);

create table descisao (
    desc_cod int identity(1,1) primary key,
    desc_nome varchar(100) not null,
    desc_civil varchar(20),
    desc_nasc varchar(10),
    desc_sexo varchar(10),
    desc_prof varchar(100),
    desc_cep varchar(10),
    desc_rua varchar(100),
    desc_num varchar(10),
    desc_bairro varchar(50),
    desc_cidade varchar(50),
    desc_estado varchar(2),
    desc_comp varchar(100),
    desc_cel varchar(20),
    desc_whats varchar(3),
    desc_desc varchar(100),
    desc_data varchar(10),
    desc_visi varchar(500),
    desc_acomp varchar(100),
    desc_conse varchar(100),
    desc_batis varchar(10)
);
