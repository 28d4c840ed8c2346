-- Schema of the database "mestre": every table and column that the parts' SQL and the typed datasets name.
-- Types follow how the code uses each column: integer ids/codes, double precision for money and quantities
-- (the code unboxes them as (double)), date/timestamp, boolean where the code compares with true/false, text otherwise.
-- Every table has record_id serial primary key (bigserial where the typed dataset holds it as long): new rows get
-- their id from its sequence (<table>_record_id_seq).

CREATE TABLE aliquota_cnae (
    record_id serial PRIMARY KEY,
    cnae text,
    percentual double precision
);

CREATE TABLE atividade_economica (
    record_id serial PRIMARY KEY,
    cliente_id integer,
    data_emissao date,
    data_hora_autorizacao timestamp,
    em_uso boolean,
    email boolean,
    empresa_id integer,
    mensagem text,
    modelo_nota integer,
    nota integer,
    pedido integer,
    situacao integer,
    total double precision,
    uso integer,
    xml text
);

CREATE TABLE banco (
    record_id serial PRIMARY KEY,
    banco text,
    logotipo bytea,
    nome text
);

CREATE TABLE banco_carteiras (
    record_id serial PRIMARY KEY,
    banco_id integer,
    descricao text,
    numero text
);

CREATE TABLE ca_co_01_20 (
    record_id serial PRIMARY KEY,
    campo text,
    editar text,
    etq text,
    marca integer,
    nome text,
    ranking integer,
    valor double precision
);

CREATE TABLE caixa (
    record_id serial PRIMARY KEY,
    abertura_dia date,
    descricao text,
    empresa_id integer,
    status boolean,
    usuario text
);

CREATE TABLE caixa_movimento (
    record_id serial PRIMARY KEY,
    agencia text,
    auxiliar bigint,
    baixas smallint,
    banco text,
    caixa_id integer,
    cfo text,
    cheque text,
    cnpj_cic text,
    codigo_barra text,
    conta text,
    convenio_id integer,
    cupom integer DEFAULT 0,
    data date,
    datalimitedesconto date,
    desconto double precision,
    diversos_id integer,
    empresa_id integer,
    historico integer,
    hora text,
    juros_dia double precision,
    linha_digitavel text,
    modelo_nota smallint DEFAULT 0,
    nome_administradora text,
    nome_conta text,
    nome_rede text,
    nosso_numero text,
    nota integer,
    nrocomum bigint,
    numero bigint,
    parcela smallint,
    parcelas smallint,
    pedido integer,
    pedido_original integer,
    percentual_titulo double precision,
    quantidade double precision,
    saldo double precision,
    serie text,
    status boolean,
    teto double precision,
    tipo integer,
    titulo bigint,
    unitario double precision,
    uso smallint,
    valor double precision,
    valor_recebido double precision,
    vencimento timestamp
);

CREATE TABLE centro_custo (
    record_id serial PRIMARY KEY,
    auxiliar bigint,
    descricao text,
    empresa_id integer,
    filho integer,
    grupo bigint,
    sequencia integer
);

CREATE TABLE centro_custo_m (
    record_id serial PRIMARY KEY,
    auxiliar bigint,
    auxiliar_c bigint,
    data date,
    empresa_id integer,
    id_pedido integer,
    modelo_nota integer,
    nota integer,
    nrocomum integer,
    pedido integer,
    quantidade double precision,
    tipo smallint,
    uso integer,
    valor double precision
);

CREATE TABLE cfo (
    record_id serial PRIMARY KEY,
    abreviado text,
    codigo smallint,
    descricao text,
    duplicata boolean,
    financeiro boolean,
    icms boolean,
    ipi boolean,
    tipo smallint
);

CREATE TABLE cidades (
    record_id serial PRIMARY KEY,
    codigo_municipio text,
    estado_id integer,
    nome_cidade text,
    sistema_nfse integer,
    url_nfse text
);

CREATE TABLE classificacao_fiscal (
    record_id serial PRIMARY KEY,
    aliq_estadual double precision,
    aliq_municipal double precision,
    aliqimp double precision,
    cf text,
    chave text,
    codigo text,
    empresa_id integer,
    percentual double precision,
    tipo smallint,
    uf text
);

CREATE TABLE clausuras_contratuais (
    record_id serial PRIMARY KEY,
    descricao text,
    empresa_id integer,
    logotipo boolean,
    nome_documento text,
    tipo_documento text
);

CREATE TABLE comissao (
    record_id serial PRIMARY KEY,
    comissao real,
    empresa_id integer,
    modelo_nota integer,
    nota integer,
    nrocomum bigint,
    pedido integer,
    percentual_previsto double precision,
    produtos text,
    tipo smallint DEFAULT 0,
    total double precision,
    uso integer,
    valor double precision,
    vendedor integer
);

CREATE TABLE contas (
    record_id serial PRIMARY KEY,
    agencia text,
    auxiliar bigint,
    banco text,
    conta text,
    descricao text,
    empresa_id integer,
    filho integer,
    financeiro boolean,
    grupo integer,
    situacao integer,
    sub_conta boolean,
    titulos boolean
);

CREATE TABLE contatitulos (
    record_id serial PRIMARY KEY,
    conta integer,
    empresa integer,
    tipo integer,
    titulos integer
);

CREATE TABLE contrapartida (
    record_id serial PRIMARY KEY,
    conta bigint,
    contra bigint,
    empresa_id integer,
    nrocomum bigint
);

CREATE TABLE corrente (
    record_id serial PRIMARY KEY,
    auxiliar_centrocusto integer,
    auxiliar_conta bigint,
    baixa smallint,
    caixa_id integer,
    cartao double precision,
    complemento text,
    contra boolean,
    convenio_id bigint,
    data date,
    diversos_id integer,
    empresa_id integer,
    historico text,
    historico_id integer,
    hora text,
    lancamento date,
    modelo_nota integer,
    nome_conta text,
    nota integer,
    nrocomum bigint,
    numero bigint,
    numero_banco bigint,
    operacao bigint,
    pedido integer,
    situacao boolean,
    status boolean,
    tipo integer,
    titulo bigint,
    uso integer DEFAULT 0,
    valor double precision
);

CREATE TABLE cotacao (
    record_id serial PRIMARY KEY,
    codigo text,
    cotacao integer,
    descricao text,
    empresa_id integer,
    escolhido boolean,
    icms double precision,
    ipi double precision,
    item integer,
    pedido integer,
    produto_id integer,
    quantidade double precision,
    unidade integer,
    valor double precision
);

CREATE TABLE diversos (
    record_id serial PRIMARY KEY,
    atividade_id integer,
    bairro text,
    cep text,
    cgc_cic text,
    cidade text,
    classificacao text,
    cnh text,
    complemento text,
    data date,
    email text,
    endereco text,
    estado text,
    fantasia text,
    id_carteira text,
    inscricao_estadual text,
    inscricao_municipal text,
    matriz integer,
    nome text,
    nome_cidade text,
    nomebairro text,
    numero_imovel text,
    pais text,
    razao integer,
    rntrc text,
    rua text,
    status boolean,
    tipo_cliente integer,
    uf text,
    tipo integer DEFAULT 1
);

CREATE TABLE diversos_bancos (
    record_id serial PRIMARY KEY,
    agencia text,
    banco integer,
    chave_pix text,
    cliente_id integer,
    conta integer,
    dig_agencia text,
    dig_conta text,
    empresa_id integer,
    informacao text,
    tipo integer,
    tipo_chave_pix integer
);

CREATE TABLE diversos_cartao (
    record_id serial PRIMARY KEY,
    cliente_id integer,
    data_atendimento date,
    descricao text,
    empresa_id integer,
    hora_atendimento text,
    status integer
);

CREATE TABLE diversos_contatos (
    record_id serial PRIMARY KEY,
    cgc_cic text,
    complemento text,
    descricao text,
    empresa_id integer,
    local integer,
    tipo integer
);

CREATE TABLE diversos_enderecos (
    record_id serial PRIMARY KEY,
    bairro text,
    cep text,
    cidade text,
    complemento text,
    email text,
    email_cliente text,
    empresa_id integer,
    endereco text,
    estado text,
    fone text,
    item integer,
    numero_imovel text,
    telefone_cliente text,
    tipo_endereco integer,
    uf text,
    pais text DEFAULT 'BRASIL',
    -- the address's street, district and city by the names Ge_77_00 reads from d.* (Ge_77_00.cs:264-267), which the other
    -- queries give as aliases (de.endereco AS nome_rua, de.bairro AS nome_bairro, de.cidade AS nome_cidade: FI_18_00, Fn_18_00, Fa_24_00)
    nome_rua text GENERATED ALWAYS AS (endereco) STORED,
    nome_bairro text GENERATED ALWAYS AS (bairro) STORED,
    nome_cidade text GENERATED ALWAYS AS (cidade) STORED
);

CREATE TABLE diversos_fisica (
    record_id serial PRIMARY KEY,
    carteira_profissional text,
    cns text,
    crc text,
    data_falecimento text,
    empresa_id integer,
    estado_civil text,
    graduacao_policial text,
    grupo_associacao text,
    matricula_pensionista text,
    nascimento date,
    nome_mae text,
    nome_pai text,
    nome_pensionista text,
    numero_sprev text,
    possui_s_prev boolean,
    re_militar text,
    rg text
);

CREATE TABLE diversos_juridica (
    record_id serial PRIMARY KEY,
    cnae_fiscal text,
    empresa_id integer,
    inscricao_estadual text,
    inscricao_estadual_st text,
    inscricao_municipal text,
    matriz_filial integer,
    matriz_id integer,
    nome_fantasia text,
    suframa text,
    tipo_empresa integer
);

CREATE TABLE empresa_bancos (
    record_id serial PRIMARY KEY,
    aceite text,
    agencia text,
    auxiliar integer,
    banco text,
    carteira text,
    carteira_id integer,
    cedente text,
    cheque text,
    conta text,
    dac_agencia text,
    dac_banco text,
    dac_conta text,
    documento text,
    emite_boleto smallint,
    empresa_id integer,
    especie text,
    instrucoes text,
    local text,
    modalidade_conta smallint,
    nosso_numero text,
    operacao text,
    seu_numero text
);

CREATE TABLE empresa_clientes (
    record_id serial PRIMARY KEY,
    auxiliar integer,
    banco_padrao integer,
    bloqueado_web text,
    bloqueio boolean,
    calcula_impostos integer,
    cfo text,
    cliente_id integer,
    cobranca integer,
    cod_dias_baixa integer DEFAULT 0,
    codigo_desconto integer,
    codigo_juro integer,
    codigo_protesto integer,
    comissao_vendedor double precision,
    conta_banco_id integer,
    contratado text,
    cooperado text,
    curva_abc text,
    data date,
    data_implantacao date,
    debito_automatico text,
    desconto double precision,
    dias_baixa integer,
    emite_nota boolean,
    empresa_id integer,
    endereco_nota integer,
    entrega integer,
    faturamento integer,
    horario_entrega text,
    id_departamento integer,
    iss double precision,
    itens integer,
    limite_credito double precision,
    militar text,
    motivo_bloqueio text,
    nro_dias_protesto integer,
    numero integer,
    observacao text,
    observacao2 text,
    plano_pagamento smallint,
    possui_nota boolean,
    redespacho text,
    regime text,
    situacao_cliente text,
    status boolean,
    tabela smallint,
    tipo_cadastro integer,
    titular integer,
    transportadora integer,
    transportadora_id integer,
    txa_mensal_desconto double precision,
    txa_mensal_juro double precision,
    usuario_web text,
    vencimento integer,
    vendedor_ativo boolean
);

CREATE TABLE empresa_contratos (
    record_id serial PRIMARY KEY,
    cgc_cic text,
    clausula_id integer,
    cliente_id integer,
    empresa_id integer,
    implantacao text,
    nome text,
    numero integer,
    observacao text,
    responsavel text
);

CREATE TABLE empresa_grade_itens (
    record_id serial PRIMARY KEY,
    ativo boolean,
    campo text,
    disponivel boolean,
    empresa_id integer,
    numero integer,
    read_write boolean,
    tipo integer
);

CREATE TABLE empresa_grupo (
    record_id serial PRIMARY KEY,
    descricao text,
    empresa_id integer,
    filho integer,
    grupo smallint,
    numero integer,
    sequencia smallint,
    tipo boolean
);

CREATE TABLE empresa_menu_inicial (
    record_id serial PRIMARY KEY,
    empresa_id integer
);

CREATE TABLE empresa_menu_item (
    record_id serial PRIMARY KEY,
    descricao_mestre text,
    disponivel boolean,
    empresa_id integer,
    id_mestre integer,
    menu_item integer,
    mestre_id integer,
    nome text,
    status boolean,
    tecla_atalho text,
    usuario text
);

CREATE TABLE empresa_menu_mestre (
    record_id serial PRIMARY KEY,
    disponivel boolean,
    empresa_id integer,
    menu_mestre integer,
    status boolean,
    usuario text
);

CREATE TABLE empresa_orcamento (
    record_id serial PRIMARY KEY,
    empresa_id integer
);

CREATE TABLE empresa_os (
    record_id serial PRIMARY KEY,
    empresa_id integer
);

CREATE TABLE empresa_pagamentos (
    record_id serial PRIMARY KEY,
    empresa_id integer,
    item integer,
    opcao boolean,
    status boolean
);

CREATE TABLE empresa_parametro (
    record_id serial PRIMARY KEY,
    campo_byte text,
    campo_string text DEFAULT '',
    campo_valor integer DEFAULT 0,
    empresa_id integer,
    grupo integer,
    item integer,
    nome_conta text,
    status boolean DEFAULT false,
    tabela integer,
    usuario integer,
    valor_final double precision,
    valor_inicial double precision
);

CREATE TABLE empresa_senhas (
    record_id serial PRIMARY KEY,
    caixa_id integer,
    cargo text,
    dados_adicionais text,
    data date,
    email text,
    empresa_id integer,
    menu_inicial integer,
    nome_completo text,
    operador integer,
    pai integer DEFAULT 0,
    senha text,
    tipo_senha integer,
    tipo_usuario integer,
    usuario text,
    vendedor integer
);

CREATE TABLE empresa_servicos (
    record_id serial PRIMARY KEY,
    cliente_id integer,
    corrige boolean,
    data date,
    empresa_id integer,
    numero_parcelas smallint,
    servico text,
    status boolean,
    tipo_faturamento integer,
    valor double precision
);

CREATE TABLE enquadramento_ipi (
    record_id serial PRIMARY KEY,
    codigo text,
    descricao text
);

CREATE TABLE estados (
    record_id serial PRIMARY KEY,
    icms double precision,
    nome_estado text,
    pais_id integer,
    uf text
);

CREATE TABLE estoque (
    record_id serial PRIMARY KEY,
    abc text,
    aliquota text,
    aliquota_cofins double precision,
    aliquota_pis double precision,
    altura double precision,
    aquisicao integer,
    atributo text,
    balanca integer,
    caminho_image text,
    cenq text,
    cest text,
    cf text,
    cf_codigo text,
    cfo_entrada text,
    cfo_saida text,
    codigo text,
    codigo1 text,
    codigo_anp text,
    codigo_anvisa text,
    codigo_barra text,
    codigo_beneficio text,
    codigo_servico integer,
    comissao double precision,
    comprimento double precision,
    controla_lote boolean,
    csosn text,
    cst_cofins integer,
    cst_ipi text,
    cst_pis integer,
    custo_indireto double precision,
    custo_medio double precision,
    custo_mercadoria double precision,
    dados_tecnicos text,
    data date,
    decimaisq smallint,
    decimaisu smallint,
    desc_anp text,
    desconto double precision,
    descricao_detalhada text,
    destaque boolean,
    diametro double precision,
    empresa_id integer,
    estoque double precision,
    fci text,
    giro integer,
    grade text,
    gtin boolean,
    icms double precision,
    icmsc double precision,
    icmsv double precision,
    id_fornecedor integer,
    id_lojavirtual integer,
    indescala text,
    ipi double precision,
    iva integer,
    largura double precision,
    local text,
    maquinas text,
    marca text,
    marckup double precision DEFAULT 0,
    maximo integer,
    medida_entrada integer,
    medida_saida integer,
    minimo integer,
    mobile integer,
    modalidade_st integer,
    moeda integer,
    nacional boolean,
    nbs text,
    nome text,
    origem_cst integer,
    pauta double precision,
    perc_gas_import double precision,
    perc_gas_nacional double precision,
    perc_gas_natural double precision,
    perc_gas_petroleo double precision,
    percentual_ipi double precision,
    peso double precision,
    peso_liquido double precision,
    prazo_vencimento text,
    produto_id integer,
    propriedade_estoque integer,
    qtd_estocagem double precision,
    quantidade double precision,
    r_b_icms integer,
    repetido boolean,
    situacao boolean,
    st text,
    teto double precision,
    tipo integer,
    unidade integer,
    unidade1 text,
    val_part_comb double precision,
    valor double precision,
    web boolean
);

CREATE TABLE estoque_venda (
    record_id serial PRIMARY KEY,
    codigo text,
    data date,
    data_final date,
    empresa_id integer,
    markup double precision,
    tabela smallint,
    unidade integer,
    valor double precision
);

CREATE TABLE log_erros (
    record_id serial PRIMARY KEY,
    data_hora timestamp,
    empresa_id integer,
    formulario text,
    maquina text,
    mensagem text,
    metodo text,
    stack_trace text,
    usuario text
);

CREATE TABLE logs (
    record_id serial PRIMARY KEY,
    campo_principal text,
    campos_alterados text,
    comando text,
    dados_linha text,
    data_hora timestamp,
    empresa_id integer,
    formulario text,
    id_tabela integer,
    maquina text,
    tabela text,
    usuario text
);

CREATE TABLE mensagens (
    record_id serial PRIMARY KEY,
    arquivo text,
    descricao text,
    empresa_id integer,
    modelo_nota integer,
    numero integer,
    sequencia integer,
    tipo integer
);

CREATE TABLE menu_item (
    record_id serial PRIMARY KEY,
    descricao text,
    mestre_id integer,
    programa text,
    sistema integer,
    status boolean,
    tipo integer
);

CREATE TABLE menu_mestre (
    record_id serial PRIMARY KEY,
    descricao text,
    sistema integer
);

CREATE TABLE mesa (
    record_id serial PRIMARY KEY,
    empresa_id integer
);

CREATE TABLE moedas (
    record_id serial PRIMARY KEY,
    data date,
    de integer,
    empresa_id integer,
    para integer,
    valor double precision
);

CREATE TABLE nbs (
    record_id serial PRIMARY KEY,
    codigo text,
    descricao text
);

CREATE TABLE nota (
    record_id serial PRIMARY KEY,
    alicota_inss double precision,
    aliquota_inss double precision,
    aliquota_iss double precision,
    base_icms double precision,
    base_icms_s double precision,
    cfop integer,
    cidade text,
    cliente_id integer,
    cliente_id1 text,
    cofins double precision,
    csll double precision,
    data_emissao date,
    data_notapaulista date,
    data_saida date,
    descricao text,
    descricao_cfop text,
    destino boolean,
    di text,
    duplicata boolean,
    email boolean DEFAULT false,
    empresa_id integer,
    especie text,
    estornada boolean,
    financeiro text,
    frete double precision,
    frete_por_conta integer,
    gerou_financeiro boolean,
    hora_saida time,
    icms double precision,
    icms_s double precision,
    ii double precision,
    imposto_renda double precision,
    info_complementares text,
    inscricao_estadual text,
    inscricao_estadual_t text,
    inss double precision,
    ipi double precision,
    irrf double precision,
    iss double precision,
    itens integer,
    lancamento date,
    local_embarque text,
    lote_nfe text,
    marca text,
    mercadoria double precision,
    modelo_nome text,
    modelo_nota integer,
    motivo_cancelamento text,
    motivo_erro_retorno_nfe text,
    natureza_operacao text,
    nfe_chave_acesso text,
    nota integer,
    nota_paulista boolean,
    nrocomum bigint,
    numero integer,
    outras double precision,
    pedido integer,
    peso_bruto double precision,
    peso_liquido double precision,
    pis double precision,
    placa_veiculo text,
    protocolo_nfe text,
    quantidade double precision,
    recibo_nfe text,
    resposta_situacao text,
    seguro double precision,
    sequencia_duplicata text,
    serie text,
    serie_sat integer,
    servico double precision,
    status boolean,
    telefone text,
    tipo integer,
    tipo_calculo text,
    tipo_nota text,
    tipo_notapaulista integer,
    total double precision,
    total_desconto double precision,
    total_valor_issqn double precision,
    transportadora integer,
    uf text,
    uf_embarque text,
    uf_veiculo text,
    uso integer,
    vendedor integer
);

CREATE TABLE nota_calculos (
    record_id serial PRIMARY KEY,
    ativo boolean,
    descricao text,
    empresa_id integer,
    nome_calculo text,
    numero integer,
    percentual double precision,
    selecionado boolean,
    tipo_nota integer
);

CREATE TABLE nota_item (
    record_id bigserial PRIMARY KEY,
    aliquota_cofins double precision,
    aliquota_pis double precision,
    atividade text,
    atualizou_estoque boolean,
    base_cofins double precision,
    base_ii double precision,
    base_ipi double precision,
    base_pis double precision,
    bc_icms double precision,
    centro_custo smallint,
    cenq text,
    cest text,
    cf text,
    cfo text,
    cfop integer,
    cliente text,
    cliente_id integer,
    cnpj_cpf_agente_vendedor text,
    codigo text,
    codigo_servico smallint,
    cofins double precision,
    comissao real,
    conta_despesa integer,
    cst_cofins smallint,
    cst_ipi text,
    cst_pis smallint,
    cupom integer,
    custo boolean,
    dado1 text,
    dado2 text,
    dados_issqn text,
    data_emissao date,
    decimaisq smallint,
    decimaisu smallint,
    desconto double precision,
    destino integer,
    empresa_id integer,
    estoque_id integer,
    fci text,
    icms double precision,
    icms_percentual double precision,
    id_agente integer,
    imp_vii double precision,
    ipi double precision,
    ipi_percentual double precision,
    item smallint,
    marca text,
    modalidadest integer,
    modelo_nota integer,
    n_nota integer,
    ncm text,
    nota integer,
    origem_cst integer,
    operacao boolean,
    outras_despesas double precision,
    pis double precision,
    produto text,
    qtd_entrada_estoque double precision,
    qtd_estocagem double precision,
    quantidade double precision,
    r_b_icms_per double precision,
    r_b_icms_s_per double precision,
    r_b_icms_s_valor double precision,
    r_b_icms_valor double precision,
    saldo double precision,
    serie text,
    situacao_tributaria text,
    status boolean,
    tipo_cadastro integer,
    tipo_produto integer,
    total double precision,
    total_produto double precision,
    unidade text,
    unidade_nro integer,
    unitario double precision,
    uso integer,
    v_icms double precision,
    v_ipi double precision,
    vdespadu double precision,
    viof double precision,
    valor_icms_st double precision,
    valor_ipi double precision
);

CREATE TABLE nota_pedido (
    record_id serial PRIMARY KEY,
    empresa_id integer,
    modelo_nota integer,
    nota integer,
    nota_item_id integer,
    pedido integer,
    pedido_item_id integer,
    serie text,
    uso integer
);

CREATE TABLE nota_posicao (
    record_id serial PRIMARY KEY,
    ativo boolean,
    campo text,
    coluna integer,
    empresa_id integer,
    layout text,
    linha integer,
    mascara text,
    modelo integer,
    numero integer,
    tamanho integer
);

CREATE TABLE nota_setup (
    record_id serial PRIMARY KEY,
    empresa_id integer,
    espacamento text,
    fechamento integer,
    itens_nota integer,
    itens_servico integer,
    linhas integer,
    modelo text,
    observacao text
);

CREATE TABLE notas (
    record_id serial PRIMARY KEY,
    chavenfe text,
    cnpjdest text,
    data date,
    emissao date,
    nome text,
    nomedest text,
    nota integer,
    numeronfe integer,
    tempo integer,
    tipo integer,
    valornfe double precision,
    versao text,
    xml text
);

CREATE TABLE ordem_servico (
    record_id serial PRIMARY KEY,
    adicional1 text,
    adicional2 text,
    adicional3 text,
    adicional4 text,
    adicional5 text,
    adicional6 text,
    adicional7 text,
    adicional8 text,
    aparencia text,
    cliente_id integer,
    data_conclusao date,
    data_entrada date,
    data_previsao date,
    defeito text,
    diagnostico text,
    em_uso boolean DEFAULT false,
    empresa_id integer,
    garantia boolean,
    motivo_cancelamento text,
    n_os integer,
    observacao text,
    possiveis_causas text,
    problemas_identificados text,
    servicos_executados text,
    situacao integer,
    tecnico text,
    vendedor integer
);

CREATE TABLE pais (
    record_id serial PRIMARY KEY,
    codigo_pais text,
    nome text
);

CREATE TABLE pedido (
    record_id bigserial PRIMARY KEY,
    atualizou_estoque boolean,
    caixa boolean DEFAULT false,
    caixa_id integer,
    cambio integer,
    cambio_dia double precision,
    cliente_id integer,
    codigo text,
    codigo_rastreio text,
    comissao_vendedor double precision,
    custo_medio double precision,
    data_servidor timestamp DEFAULT now(),
    destino smallint,
    em_uso boolean DEFAULT false,
    emissao date,
    empresa_id integer,
    entrega date,
    entregue boolean,
    frete_por_conta integer DEFAULT 9,
    hora text,
    itens smallint,
    lancamento date,
    n_os integer,
    nome_maquina_uso text,
    nome_vendedor text,
    nota integer,
    nrocomum bigint DEFAULT 0,
    numero_mesa text DEFAULT '0',
    observacao text,
    ordem_producao text,
    pagto_loja text,
    pedido integer,
    pedido_original text,
    plano_pagamento_id integer,
    possui_cupom boolean DEFAULT false,
    possui_nota boolean,
    produto text,
    qtd_total double precision,
    situacao boolean,
    status boolean,
    tipo integer,
    tipo_endereco integer,
    total_custo double precision,
    total_pedido double precision,
    transferencia integer,
    transporte_id integer,
    unidade text,
    uso integer,
    valor_troco double precision,
    venda_dia smallint,
    vendedor integer
);

CREATE TABLE pedido_item (
    record_id bigserial PRIMARY KEY,
    atualizou_estoque boolean,
    centro text,
    centro_custo smallint,
    cfo text,
    codigo text,
    cofins double precision,
    comissao real,
    conta_despesa integer,
    custo boolean DEFAULT false,
    custo_estocagem double precision,
    decimaisq smallint,
    decimaisu smallint,
    desconto double precision DEFAULT 0,
    despesa double precision DEFAULT 0,
    empresa_id integer,
    estoque_id integer,
    faturar_nfe boolean,
    frete double precision DEFAULT 0,
    grade text,
    icms_percentual double precision,
    imp_vii double precision,
    impostos text,
    ipi double precision DEFAULT 0,
    iss double precision,
    item smallint,
    lotes text,
    marca text,
    n_os integer,
    nome text,
    observacao text,
    operacao boolean DEFAULT false,
    outras_despesas double precision DEFAULT 0,
    pedido integer,
    peso double precision,
    pis double precision,
    produto text,
    produto_id integer,
    qtd_entrada_estoque double precision,
    quantidade double precision,
    recebido boolean,
    receita integer,
    seguro double precision DEFAULT 0,
    status boolean DEFAULT true,
    tabela smallint DEFAULT 0,
    tempo_produto text,
    teto double precision DEFAULT 0,
    tipo integer DEFAULT 0,
    tipo_produto integer,
    -- the item's total as every query computes it (quantidade*unitario); Ns_04_00 reads it by name
    total double precision GENERATED ALWAYS AS (quantidade * unitario) STORED,
    trigger boolean,
    unidade text,
    unidade_nro integer,
    unitario double precision DEFAULT 0,
    uso integer
);

CREATE TABLE pedido_item_entrega (
    record_id serial PRIMARY KEY,
    empresa_id integer
);

CREATE TABLE plano (
    record_id serial PRIMARY KEY,
    descricao text,
    empresa_id integer,
    filho integer,
    grupo smallint,
    sequencia smallint
);

CREATE TABLE planos_condicoes (
    record_id bigserial PRIMARY KEY,
    dias smallint,
    plano_id integer
);

CREATE TABLE planos_pagamento (
    record_id serial PRIMARY KEY,
    desconto double precision,
    empresa_id integer,
    juro double precision,
    novo boolean,
    plano smallint,
    web boolean
);

CREATE TABLE produtos_clientes (
    record_id serial PRIMARY KEY,
    cliente_id integer,
    codigo text,
    codigo_fornecedor text,
    empresa_id integer
);

CREATE TABLE produtos_lote (
    record_id serial PRIMARY KEY,
    codigo text,
    empresa_id integer,
    lote text,
    quantidade double precision,
    validade date
);

CREATE TABLE produtos_receita (
    record_id serial PRIMARY KEY,
    codigo text,
    componente text,
    custo double precision,
    empresa_id integer,
    observacao text,
    quantidade double precision,
    tipo smallint,
    unidade integer
);

CREATE TABLE produtos_similar (
    record_id serial PRIMARY KEY,
    codigo text,
    empresa_id integer
);

CREATE TABLE reducao_base (
    record_id serial PRIMARY KEY,
    empresa_id integer
);

CREATE TABLE servicos_lc116 (
    record_id serial PRIMARY KEY,
    codigo text,
    descricao text
);

CREATE TABLE sispag (
    record_id serial PRIMARY KEY,
    ag_codcedente text,
    agencia text,
    baixado boolean,
    banco text,
    carteira text,
    cliente_id integer,
    codigo_barra text,
    conta text,
    data date,
    empresa_id integer,
    linha_digitavel text,
    modelo text,
    nosso_numero text,
    ocorrencia text,
    pendente boolean,
    remessa bigint,
    saldo double precision,
    tipo text,
    titulo integer,
    nome text,
    vencimento date,
    valor double precision,
    acrescimo double precision,
    desconto double precision,
    valor_pago double precision,
    retorno_erro boolean
);

CREATE TABLE tabelas (
    record_id serial PRIMARY KEY
);

CREATE TABLE tabelasitens (
    record_id serial PRIMARY KEY,
    descricao text,
    item integer,
    tabela_id integer
);

CREATE TABLE titulos (
    record_id bigserial PRIMARY KEY,
    baixas smallint,
    banco_conciliacao text,
    cliente_id integer,
    col_desp_rec_centro_custo text,
    comissao double precision,
    complemento text,
    complemento_titulo text,
    descricao text,
    empresa_id integer,
    id_conciliacao text,
    modelo_nota integer,
    nota integer,
    nrocomum bigint,
    numero_duplicata bigint,
    observacao text,
    origem bigint,
    parcela integer,
    parcelas text,
    pedido integer,
    pedido1 integer,
    posicao boolean,
    saldo double precision,
    sequencia_duplicata integer,
    sispag boolean,
    situacao boolean,
    tipo integer,
    titulo bigint,
    uso integer,
    valor double precision,
    valor_baixa double precision,
    vencimento date
);

CREATE TABLE unidade (
    record_id serial PRIMARY KEY,
    abreviado text,
    descricao text,
    quantidade double precision
);

-- Views the SQL reads
-- diversos_pessoa_juridica: the company data of a diversos record (nota/Ge_79_00.cs, Ns_01_00.Campos.cs)
CREATE VIEW diversos_pessoa_juridica AS SELECT * FROM diversos_juridica;
