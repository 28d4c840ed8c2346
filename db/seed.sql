-- Seed rows the screens need to start: the company (diversos record 1, CNPJ 11222333000181) and its parameters,
-- the user ADMIN (a manager, tipo_usuario 2) with every menu item, a few products, clients, suppliers, sellers,
-- carriers, accounts and payment plans to pick from. The program's settings: SettingEmpresa=1, SettingUsuario=ADMIN.
-- Loaded by db/create.sh after schema.sql. Ids are given explicitly and each sequence is moved past them at the end.
-- Countries (Brazil is pais 31: the screens filter its states by pais_id = 31), states and cities (cidades.sistema_nfse: the city's NFS-e system, 2 São Paulo, 4 Nota Carioca)
-- (city names in capitals without accents, as the code compares them: Pr_11_00's import strips a sheet's accents; the
-- addresses name their city as cidades does, which the NF-e and manifest screens join on)
INSERT INTO pais (record_id, codigo_pais, nome) VALUES
  (31, '1058', 'BRASIL');
INSERT INTO estados (record_id, uf, nome_estado, icms, pais_id) VALUES
  (1, 'SP', 'SÃO PAULO', 18, 31),
  (2, 'RJ', 'RIO DE JANEIRO', 20, 31),
  (3, 'MG', 'MINAS GERAIS', 18, 31),
  (4, 'PR', 'PARANÁ', 19.5, 31),
  (5, 'SC', 'SANTA CATARINA', 17, 31),
  (6, 'RS', 'RIO GRANDE DO SUL', 17, 31);
INSERT INTO cidades (record_id, codigo_municipio, nome_cidade, estado_id, sistema_nfse) VALUES
  (1, '3550308', 'SAO PAULO', 1, 2),
  (2, '3509502', 'CAMPINAS', 1, 0),
  (3, '3304557', 'RIO DE JANEIRO', 2, 4),
  (4, '3106200', 'BELO HORIZONTE', 3, 0),
  (5, '4106902', 'CURITIBA', 4, 0);
-- People and companies (diversos): 1 is the company itself
INSERT INTO diversos (record_id, nome, fantasia, cgc_cic, razao, data, status, tipo_cliente, matriz, classificacao, id_carteira, endereco, numero_imovel, complemento, bairro, cidade, estado, uf, cep, inscricao_estadual, inscricao_municipal, email) VALUES
  (1, 'EMPRESA MODELO LTDA', 'EMPRESA MODELO', '11222333000181', 2, '2020-01-01', TRUE, 0, 0, '', '', 'RUA DAS FLORES', '100', 'SALA 1', 'CENTRO', 'SAO PAULO', 'SP', 'SP', '01001000', '110042490114', '12345678', 'contato@empresamodelo.com.br'),
  (2, 'CONSUMIDOR', 'CONSUMIDOR', '99999', 1, '2020-01-01', TRUE, 0, 0, '', '', '', '', '', '', 'SAO PAULO', 'SP', 'SP', '', '', '', ''),
  (3, 'JOÃO DA SILVA', 'JOÃO DA SILVA', '52998224725', 1, '2020-01-01', TRUE, 0, 0, '', '', 'RUA A', '10', '', 'CENTRO', 'SAO PAULO', 'SP', 'SP', '01002000', '', '', 'joao@exemplo.com.br'),
  (4, 'COMERCIAL CLIENTE LTDA', 'CLIENTE LTDA', '45997418000153', 2, '2020-01-01', TRUE, 0, 0, '', '', 'AVENIDA B', '200', '', 'JARDIM', 'CAMPINAS', 'SP', 'SP', '13010000', '244123456115', '', 'compras@cliente.com.br'),
  (5, 'FORNECEDORA DE PEÇAS LTDA', 'FORNECEDORA', '60701190000104', 2, '2020-01-01', TRUE, 0, 0, '', '', 'RUA C', '300', '', 'INDUSTRIAL', 'SAO PAULO', 'SP', 'SP', '04001000', '111222333444', '', 'vendas@fornecedora.com.br'),
  (6, 'DISTRIBUIDORA NACIONAL S/A', 'DISTRIBUIDORA', '33000167000101', 2, '2020-01-01', TRUE, 0, 0, '', '', 'RUA D', '400', '', 'CENTRO', 'RIO DE JANEIRO', 'RJ', 'RJ', '20010000', '81234567', '', 'contato@distribuidora.com.br'),
  (7, 'MARIA VENDEDORA', 'MARIA', '11144477735', 1, '2020-01-01', TRUE, 0, 0, '', '', 'RUA E', '50', '', 'CENTRO', 'SAO PAULO', 'SP', 'SP', '01003000', '', '', 'maria@empresamodelo.com.br'),
  (8, 'TRANSPORTADORA RÁPIDA LTDA', 'RÁPIDA', '19131243000197', 2, '2020-01-01', TRUE, 0, 0, '', '', 'RODOVIA F', '1000', '', 'DISTRITO', 'SAO PAULO', 'SP', 'SP', '05001000', '115566778899', '', 'frete@rapida.com.br'),
  (9, 'OPERADORA DE CARTÕES S/A', 'CARTÕES', '01027058000191', 2, '2020-01-01', TRUE, 0, 0, '', '', '', '', '', '', 'SAO PAULO', 'SP', 'SP', '', '', '', '');
INSERT INTO diversos_juridica (record_id, empresa_id, nome_fantasia, inscricao_estadual, inscricao_municipal, cnae_fiscal, matriz_filial, matriz_id, tipo_empresa) VALUES
  (1, 1, 'EMPRESA MODELO', '110042490114', '12345678', '4751201', 1, 1, 1),
  (2, 4, 'CLIENTE LTDA', '244123456115', '', '', 1, 4, 1),
  (3, 5, 'FORNECEDORA', '111222333444', '', '', 1, 5, 1),
  (4, 6, 'DISTRIBUIDORA', '81234567', '', '', 1, 6, 1),
  (5, 8, 'RÁPIDA', '115566778899', '', '', 1, 8, 1),
  (6, 9, 'CARTÕES', '', '', '', 1, 9, 1);
INSERT INTO diversos_fisica (record_id, empresa_id, rg, nascimento, carteira_profissional) VALUES
  (1, 3, '123456789', '1980-05-10', ''),
  (2, 7, '987654321', '1990-08-20', ''),
  (3, 2, '', '1980-01-01', '');
-- tipo_endereco 1: main address (diversos_enderecos.empresa_id is the diversos record)
INSERT INTO diversos_enderecos (record_id, empresa_id, tipo_endereco, item, endereco, numero_imovel, complemento, bairro, cidade, estado, uf, cep, email) VALUES
  (1, 1, 1, 1, 'RUA DAS FLORES', '100', 'SALA 1', 'CENTRO', 'SAO PAULO', 'SP', 'SP', '01001000', 'contato@empresamodelo.com.br'),
  (2, 2, 1, 1, '', '', '', '', 'SAO PAULO', 'SP', 'SP', '', ''),
  (3, 3, 1, 1, 'RUA A', '10', '', 'CENTRO', 'SAO PAULO', 'SP', 'SP', '01002000', 'joao@exemplo.com.br'),
  (4, 4, 1, 1, 'AVENIDA B', '200', '', 'JARDIM', 'CAMPINAS', 'SP', 'SP', '13010000', 'compras@cliente.com.br'),
  (5, 5, 1, 1, 'RUA C', '300', '', 'INDUSTRIAL', 'SAO PAULO', 'SP', 'SP', '04001000', 'vendas@fornecedora.com.br'),
  (6, 6, 1, 1, 'RUA D', '400', '', 'CENTRO', 'RIO DE JANEIRO', 'RJ', 'RJ', '20010000', 'contato@distribuidora.com.br'),
  (7, 7, 1, 1, 'RUA E', '50', '', 'CENTRO', 'SAO PAULO', 'SP', 'SP', '01003000', 'maria@empresamodelo.com.br'),
  (8, 8, 1, 1, 'RODOVIA F', '1000', '', 'DISTRITO', 'SAO PAULO', 'SP', 'SP', '05001000', 'frete@rapida.com.br'),
  (9, 9, 1, 1, '', '', '', '', 'SAO PAULO', 'SP', 'SP', '', '');
-- contacts: tipo 1 phone, 3 e-mail; local 1 main
INSERT INTO diversos_contatos (record_id, empresa_id, tipo, local, descricao, complemento) VALUES
  (1, 1, 1, 1, '1133334444', ''),
  (2, 1, 3, 1, 'contato@empresamodelo.com.br', ''),
  (3, 3, 1, 1, '11988887777', ''),
  (4, 3, 3, 1, 'joao@exemplo.com.br', ''),
  (5, 4, 1, 1, '1932325555', ''),
  (6, 4, 3, 1, 'compras@cliente.com.br', ''),
  (7, 5, 1, 1, '1144445555', ''),
  (8, 5, 3, 1, 'vendas@fornecedora.com.br', ''),
  (9, 7, 3, 1, 'maria@empresamodelo.com.br', ''),
  (10, 8, 1, 1, '1155556666', ''),
  (11, 2, 3, 1, '', ''),
  (12, 7, 1, 1, '11977776666', ''),
  (13, 8, 3, 1, 'frete@rapida.com.br', '');
-- (11: CONSUMIDOR's e-mail line, empty: Fa_17_00.cs:323-343 joins the customer's phone (tipo 1) and e-mail (tipo 3), local 1)
-- (12: MARIA VENDEDORA's phone; Fa_28_00's seller lookup joins the seller's phone (tipo 1) and e-mail (tipo 3, row 9), local 1)
-- what each is to the company: tipo_cadastro 1 client, 2 supplier, 3 buyer or requester (Oc_02_00, Re_08_00), 4 seller (numero = seller number), 5 carrier (10 is the card operator of Fi_02_04, Fi_02_20);
-- militar, cooperado, contratado, debito_automatico, bloqueado_web hold 'True'/'False' (the screens Convert.ToBoolean them)
INSERT INTO empresa_clientes (record_id, empresa_id, cliente_id, tipo_cadastro, numero, situacao_cliente, plano_pagamento, tabela, cfo, data, data_implantacao, limite_credito, desconto, comissao_vendedor, bloqueio, vendedor_ativo, emite_nota, endereco_nota, status, observacao, observacao2, motivo_bloqueio, curva_abc, usuario_web, horario_entrega, militar, cooperado, contratado, debito_automatico, bloqueado_web, possui_nota) VALUES
  (1, 1, 2, 1, 2, 'A', 1, 1, '5102', '2020-01-01', '2020-01-01', 0, 0, 0, false, FALSE, TRUE, 1, TRUE, '', '', '', '', '', '', 'False', 'False', 'False', 'False', 'False', TRUE),
  (2, 1, 3, 1, 3, 'A', 1, 1, '5102', '2020-01-01', '2020-01-01', 5000, 0, 0, false, FALSE, TRUE, 1, TRUE, '', '', '', '', '', '', 'False', 'False', 'False', 'False', 'False', TRUE),
  (3, 1, 4, 1, 4, 'A', 2, 1, '5102', '2020-01-01', '2020-01-01', 20000, 0, 0, false, FALSE, TRUE, 1, TRUE, '', '', '', '', '', '', 'False', 'False', 'False', 'False', 'False', TRUE),
  (4, 1, 5, 2, 5, 'A', 1, 1, '1102', '2020-01-01', '2020-01-01', 0, 0, 0, false, FALSE, TRUE, 1, TRUE, '', '', '', '', '', '', 'False', 'False', 'False', 'False', 'False', TRUE),
  (5, 1, 6, 2, 6, 'A', 1, 1, '1102', '2020-01-01', '2020-01-01', 0, 0, 0, false, FALSE, TRUE, 1, TRUE, '', '', '', '', '', '', 'False', 'False', 'False', 'False', 'False', TRUE),
  (6, 1, 7, 4, 1, 'A', 1, 1, '5102', '2020-01-01', '2020-01-01', 0, 0, 5, false, TRUE, TRUE, 1, TRUE, '', '', '', '', '', '', 'False', 'False', 'False', 'False', 'False', TRUE),
  (7, 1, 8, 5, 8, 'A', 1, 1, '5102', '2020-01-01', '2020-01-01', 0, 0, 0, false, FALSE, TRUE, 1, TRUE, '', '', '', '', '', '', 'False', 'False', 'False', 'False', 'False', TRUE),
  (8, 1, 9, 3, 9, 'A', 1, 1, '5102', '2020-01-01', '2020-01-01', 0, 0, 0, false, FALSE, TRUE, 1, TRUE, '', '', '', '', '', '', 'False', 'False', 'False', 'False', 'False', TRUE);
-- the company as its own client (tipo_cadastro 0, out of the searches): the bank remittance (Fi_18_00) reads its collection settings
INSERT INTO empresa_clientes (record_id, empresa_id, cliente_id, tipo_cadastro, numero, situacao_cliente, plano_pagamento, tabela, data, status, codigo_desconto, codigo_juro, codigo_protesto, nro_dias_protesto, txa_mensal_desconto, txa_mensal_juro, iss, redespacho, militar, cooperado, contratado, debito_automatico, bloqueado_web) VALUES
  (9, 1, 1, 0, 0, 'A', 1, 1, '2020-01-01', TRUE, 0, 3, 3, 0, 0, 0, 0, '0', 'False', 'False', 'False', 'False', 'False');
-- services billed to a client every month (the NFS-e screens list them)
INSERT INTO empresa_servicos (record_id, empresa_id, cliente_id, servico, valor, status, numero_parcelas, tipo_faturamento, corrige, data) VALUES
  (1, 1, 4, 'MANUTENÇÃO MENSAL DE EQUIPAMENTOS', 500.00, TRUE, 12, 1, FALSE, '2020-01-01');
-- Users (empresa_senhas): ADMIN is a manager (tipo_usuario 2); 'CAIXA 1' is a cash register (tipo_usuario 5, password 123)
INSERT INTO caixa (record_id, empresa_id, usuario, abertura_dia, status, descricao) VALUES
  (1, 1, 'ADMIN', '2020-01-01', FALSE, 'CAIXA 1');
INSERT INTO empresa_senhas (record_id, empresa_id, usuario, senha, tipo_usuario, tipo_senha, data, pai, menu_inicial, caixa_id, vendedor, operador, nome_completo, cargo, email, dados_adicionais) VALUES
  (1, 1, 'ADMIN', 'ADMIN', 2, 0, '2020-01-01', 0, 0, 2, 1, 1, 'ADMINISTRADOR', 'GERENTE', 'admin@empresamodelo.com.br', ''),
  (2, 1, 'CAIXA 1', '123', 5, 0, '2020-01-01', 0, 0, 1, 0, 0, 'CAIXA 1', 'CAIXA', '', '');
-- Units, product groups, products (estoque.codigo1 = the group's numero as text) and their price tables (estoque_venda.tabela 1)
INSERT INTO unidade (record_id, abreviado, descricao, quantidade) VALUES
  (1, 'UN', 'UNIDADE', 1),
  (2, 'CX', 'CAIXA', 12),
  (3, 'KG', 'QUILOGRAMA', 1),
  (4, 'PC', 'PEÇA', 1),
  (5, 'LT', 'LITRO', 1);
INSERT INTO empresa_grupo (record_id, empresa_id, descricao, numero, tipo, grupo, sequencia, filho) VALUES
  (1, 1, 'GERAL', 0, FALSE, 0, 0, 0),
  (2, 1, 'PEÇAS', 1, TRUE, 1, 1, 1),
  (3, 1, 'SERVIÇOS', 2, TRUE, 2, 2, 1);
-- 0003 starts with 100 in stock: the sales tests each sell 2 of it, and the whole run must not empty it (later tests find none)
-- 0005 is a service (tipo 3) with hours in stock: Re_05_00's "Atualizar estoque" (checked by default) refuses a quantity above
-- the stock for any kind (OS_01_00.Carregamento.cs btnbuscaOk_Click), while a service's stock is never lowered
INSERT INTO estoque (record_id, empresa_id, codigo, codigo1, codigo_barra, nome, marca, unidade, unidade1, medida_entrada, medida_saida, quantidade, minimo, maximo, custo_mercadoria, custo_medio, valor, situacao, tipo, cf, cf_codigo, cfo_entrada, cfo_saida, icms, ipi, peso, peso_liquido, aliquota_pis, aliquota_cofins, cst_pis, cst_cofins, st, csosn, abc, local, controla_lote, decimaisq, decimaisu, moeda, nacional, web, codigo_servico, qtd_estocagem, data, id_fornecedor) VALUES
  (1, 1, '0001', '1', '7891000100103', 'PARAFUSO SEXTAVADO 1/4', 'GENÉRICA', 1, 'UN', 1, 1, 500, 10, 1000, 0.25, 0.25, 0.60, TRUE, 1, '73181500', '73181500', '1102', '5102', 18, 0, 0.01, 0.01, 1.65, 7.6, 1, 1, '00', '102', '1', 'A1', false, 0, 2, 1, TRUE, FALSE, 0, 1, '2020-01-01', 5),
  (2, 1, '0002', '1', '7891000100110', 'PORCA SEXTAVADA 1/4', 'GENÉRICA', 1, 'UN', 1, 1, 800, 10, 2000, 0.10, 0.10, 0.30, TRUE, 1, '73181600', '73181600', '1102', '5102', 18, 0, 0.005, 0.005, 1.65, 7.6, 1, 1, '00', '102', '1', 'A2', false, 0, 2, 1, TRUE, FALSE, 0, 1, '2020-01-01', 5),
  (3, 1, '0003', '1', '7891000100127', 'ÓLEO LUBRIFICANTE 1L', 'LUBRIX', 5, 'LT', 5, 5, 100, 5, 100, 12.00, 12.00, 22.90, TRUE, 1, '27101932', '27101932', '1102', '5102', 18, 0, 0.9, 0.9, 1.65, 7.6, 1, 1, '00', '102', '2', 'B1', false, 0, 2, 1, TRUE, FALSE, 0, 1, '2020-01-01', 6),
  (4, 1, '0004', '1', '7891000100134', 'CAIXA DE FERRAMENTAS', 'FERRAMAX', 2, 'CX', 2, 2, 15, 2, 30, 85.00, 85.00, 149.90, TRUE, 1, '42021900', '42021900', '1102', '5102', 18, 0, 2.5, 2.3, 1.65, 7.6, 1, 1, '00', '102', '3', 'C1', false, 0, 2, 1, TRUE, FALSE, 0, 1, '2020-01-01', 6),
  (5, 1, '0005', '2', '', 'MÃO DE OBRA (HORA)', '', 1, 'UN', 1, 1, 1000, 0, 0, 0, 0, 80.00, TRUE, 3, '00000000', '00000000', '1933', '5933', 0, 0, 0, 0, 0, 0, 1, 1, '00', '102', '3', '', false, 0, 2, 1, TRUE, FALSE, 1401, 1, '2020-01-01', 0);
-- the product's own id (produto_id), ceiling, ICMS value, IPI/ICMS rates, base reduction and MVA, which the screens read as set
-- (Ns_01_00 adds a service from Re_05_00 only with its r_b_icms; the NF-e's ICMS reads r_b_icms and iva), as Co_06_00 writes a product
UPDATE estoque SET produto_id = record_id, teto = 0, icmsv = 0, percentual_ipi = ipi, aliquota = icms::text, r_b_icms = 0, iva = 0;
-- the opening stock's movement (Et_05_00 adds up a product's orders and items to its stock): one stock alignment
-- (uso 5, tabela 5, as Et_05_00 writes it) that brings in each product's starting quantity at its cost
INSERT INTO pedido (empresa_id, uso, pedido, cliente_id, emissao, entrega, lancamento, hora, itens, situacao, status, caixa, tipo, destino,
  pedido_original, transferencia, transporte_id, possui_cupom, possui_nota, nrocomum, n_os, atualizou_estoque, plano_pagamento_id, vendedor) VALUES
  (1, 5, 1, 1, '2020-01-01', '2020-01-01', '2020-01-01', '00:00:00', 4, TRUE, TRUE, FALSE, 10, 1, '0', 0, 0, FALSE, FALSE, -1, 0, TRUE, 0, 0);
INSERT INTO pedido_item (empresa_id, uso, pedido, item, codigo, produto, quantidade, unitario, atualizou_estoque, unidade, tipo_produto, status, marca,
  unidade_nro, desconto, teto, estoque_id, tipo, operacao, custo, despesa, decimaisq, decimaisu, tabela, produto_id, observacao)
  SELECT empresa_id, 5, 1, record_id, codigo, nome, quantidade, custo_mercadoria, TRUE, unidade1, tipo, TRUE, marca,
  unidade, 0, teto, record_id, 10, TRUE, FALSE, 0, decimaisq, decimaisu, 5, 1, 'SALDO INICIAL'
  FROM estoque WHERE empresa_id = 1 AND quantidade > 0 ORDER BY record_id;
INSERT INTO estoque_venda (record_id, empresa_id, codigo, tabela, valor, markup, data, data_final, unidade) VALUES
  (1, 1, '0001', 1, 0.60, 140, '2020-01-01', '2099-12-31', 1),
  (2, 1, '0002', 1, 0.30, 200, '2020-01-01', '2099-12-31', 1),
  (3, 1, '0003', 1, 22.90, 90.8, '2020-01-01', '2099-12-31', 5),
  (4, 1, '0004', 1, 149.90, 76.4, '2020-01-01', '2099-12-31', 2),
  (5, 1, '0005', 1, 80.00, 0, '2020-01-01', '2099-12-31', 1);
INSERT INTO moedas (record_id, empresa_id, de, para, valor, data) VALUES
  (1, 1, 1, 1, 1, '2020-01-01');
-- Chart of accounts (contas: auxiliar is the account number the movements use; grupo = tabelasitens 35, 7 the bank
-- accounts; situacao 3 lists a bank account for PIX/transfer payments too, and the tax/expense accounts of the NFS-e
-- taken, Ns_05_00), situacao 2 the payable titles' accounts (Fi_03_01, and the purchases' other payment forms, Fi_26_00), 5 the card accounts,
-- 6/7 the interest/discount accounts (Fi_02_00, Fi_02_04); titulos marks the title accounts Fi_03_01 and Fi_14_00 offer (receivable situacao 1,
-- payable 2; Fi_03_01 preselects the second when there are more, so the receivables list only CLIENTES A RECEBER);
-- contas.filho is the plan group (plano.record_id) the account sits in (Co_07_17, Fn_02_00, Ge_47_00 hang each account under
-- that plan node; Pa_38_00 and Ge_39_20 join d.filho = p.record_id); the plan has one root ('PLANO CONTAS', grupo = level 0, as Ge_38_00 makes it) with
-- ATIVO, PASSIVO, RECEITAS and DESPESAS under it; the four synthetic accounts of those names (filho 0) sit in no group.
-- A sub-account's filho is its account's record_id (Ge_39_20.BuscaContas follows both), so the groups' ids stay apart from the
-- accounts' (901-904) or an account would list a group's accounts as its own, or itself (endless);
-- and cost centres: one root (filho 0, named after the company, as Ge_57_00 makes it), the others under it (filho = its record_id)
INSERT INTO contas (record_id, empresa_id, auxiliar, descricao, grupo, filho, situacao, sub_conta, titulos, conta, banco, agencia, financeiro) VALUES
  (1, 1, 1, 'ATIVO', 1, 0, 1, FALSE, FALSE, '1', '', '', false),
  (2, 1, 11, 'CAIXA GERAL', 1, 901, 1, TRUE, FALSE, '11', '', '', true),
  (3, 1, 12, 'BANCO CONTA MOVIMENTO', 7, 901, 1, TRUE, FALSE, '12', '001', '1234', true),
  (13, 1, 15, 'BANCO DO BRASIL C/C', 7, 901, 3, FALSE, FALSE, '15', '001', '1234', true),
  (14, 1, 22, 'IMPOSTOS RETIDOS A RECOLHER', 5, 902, 3, TRUE, FALSE, '22', '', '', true),
  (15, 1, 43, 'SERVIÇOS TOMADOS', 3, 904, 3, TRUE, FALSE, '43', '', '', true),
  (4, 1, 13, 'CLIENTES A RECEBER', 1, 901, 1, TRUE, TRUE, '13', '', '', true),
  (5, 1, 2, 'PASSIVO', 2, 0, 1, FALSE, FALSE, '2', '', '', false),
  (6, 1, 21, 'FORNECEDORES A PAGAR', 2, 902, 1, TRUE, FALSE, '21', '', '', true),
  (12, 1, 5, 'FORNECEDORES DIVERSOS', 2, 902, 1, TRUE, FALSE, '5', '', '', true),
  (7, 1, 3, 'RECEITAS', 3, 0, 1, FALSE, FALSE, '3', '', '', false),
  (8, 1, 31, 'VENDAS DE MERCADORIAS', 3, 903, 1, TRUE, FALSE, '31', '', '', true),
  (9, 1, 4, 'DESPESAS', 4, 0, 1, FALSE, FALSE, '4', '', '', false),
  (10, 1, 41, 'COMPRAS DE MERCADORIAS', 4, 904, 1, TRUE, FALSE, '41', '', '', true),
  (11, 1, 42, 'DESPESAS ADMINISTRATIVAS', 4, 904, 1, TRUE, FALSE, '42', '', '', true),
  (16, 1, 23, 'CONTAS A PAGAR', 2, 902, 2, TRUE, TRUE, '23', '', '', true),
  (17, 1, 16, 'CARTÃO DE CRÉDITO A RECEBER', 1, 901, 5, TRUE, FALSE, '16', '', '', true),
  (18, 1, 17, 'CARTÃO DE DÉBITO A RECEBER', 1, 901, 5, TRUE, FALSE, '17', '', '', true),
  (19, 1, 32, 'JUROS RECEBIDOS', 3, 903, 6, TRUE, FALSE, '32', '', '', true),
  (20, 1, 44, 'DESCONTOS CONCEDIDOS', 4, 904, 7, TRUE, FALSE, '44', '', '', true),
  (21, 1, 24, 'COMISSÕES A PAGAR', 2, 902, 1, TRUE, FALSE, '24', '', '', true),
  (22, 1, 45, 'COMISSÕES SOBRE VENDAS', 4, 904, 1, TRUE, FALSE, '45', '', '', true);
INSERT INTO centro_custo (record_id, empresa_id, auxiliar, descricao, grupo, filho, sequencia) VALUES
  (3, 1, 3, 'EMPRESA MODELO LTDA', 0, 0, 1),
  (1, 1, 1, 'ADMINISTRATIVO', 0, 3, 2),
  (2, 1, 2, 'COMERCIAL', 0, 3, 3);
INSERT INTO plano (record_id, empresa_id, descricao, grupo, filho, sequencia) VALUES
  (1, 1, 'PLANO CONTAS', 0, 0, 1),
  (901, 1, 'ATIVO', 1, 1, 1),
  (902, 1, 'PASSIVO', 1, 1, 2),
  (903, 1, 'RECEITAS', 1, 1, 3),
  (904, 1, 'DESPESAS', 1, 1, 4);
INSERT INTO banco (record_id, banco, nome) VALUES
  (1, '001', 'BANCO DO BRASIL'),
  (2, '237', 'BRADESCO'),
  (3, '341', 'ITAÚ');
INSERT INTO banco_carteiras (record_id, banco_id, numero, descricao) VALUES
  (1, 1, '17', 'CARTEIRA 17 - COBRANÇA SIMPLES'),
  (2, 2, '09', 'CARTEIRA 09 - COBRANÇA REGISTRADA'),
  (3, 3, '109', 'CARTEIRA 109 - DIRETA');
INSERT INTO empresa_bancos (record_id, empresa_id, banco, agencia, dac_agencia, conta, dac_conta, dac_banco, carteira, cedente, auxiliar, emite_boleto, especie, aceite, local, instrucoes, nosso_numero, documento, operacao, modalidade_conta, seu_numero, cheque) VALUES
  (1, 1, '001', '1234', '5', '12345', '6', '9', '17', 'EMPRESA MODELO LTDA', 12, 0, 'DM', 'N', 'PAGÁVEL EM QUALQUER BANCO', '', '0', '', '1234567', 0, '', '');
-- Payment plans (planos_pagamento.plano is its number, 1, 2 ... as Fa_30_00 numbers them; planos_condicoes.dias the days of each instalment)
INSERT INTO planos_pagamento (record_id, empresa_id, plano, juro, desconto, web, novo) VALUES
  (1, 1, 1, 0, 0, false, FALSE),
  (2, 1, 2, 0, 0, false, FALSE);
INSERT INTO planos_condicoes (record_id, plano_id, dias) VALUES
  (1, 1, 0),
  (2, 2, 30),
  (3, 2, 60),
  (4, 2, 90);
-- Tax operation codes (CFOP)
INSERT INTO cfo (record_id, codigo, descricao, abreviado, tipo, duplicata, financeiro, icms, ipi) VALUES
  (1, 5102, 'VENDA DE MERCADORIA ADQUIRIDA DE TERCEIROS', 'VENDA', 1, TRUE, TRUE, TRUE, FALSE),
  (2, 6102, 'VENDA DE MERCADORIA ADQUIRIDA DE TERCEIROS (FORA DO ESTADO)', 'VENDA FE', 1, TRUE, TRUE, TRUE, FALSE),
  (3, 1102, 'COMPRA PARA COMERCIALIZAÇÃO', 'COMPRA', 0, TRUE, TRUE, TRUE, FALSE),
  (4, 5933, 'PRESTAÇÃO DE SERVIÇO', 'SERVIÇO', 1, TRUE, TRUE, FALSE, FALSE),
  (5, 1933, 'AQUISIÇÃO DE SERVIÇO', 'SERV ENT', 0, TRUE, TRUE, FALSE, FALSE),
  -- 0000: the RPS's own (Ns_01_00 saves nota.cfop '0000', and loads the RPS back joined to cfo on that code)
  (6, 0, 'PRESTAÇÃO DE SERVIÇO (RPS)', 'RPS', 1, TRUE, TRUE, FALSE, FALSE);
-- Code lists (tabelasitens by tabela_id): 1 billing type, 2 activity, 3 street type, 4 address type, 6 contact type, 7 password type, 8 user type, 9 tax regime,
-- 16 movement (uso), 17 registration type (tipo_cadastro), 25 payment form (as Fi_26_00 reads it: 1 cash, 2 debit card, 3 credit card, 4 cheque,
-- 8 duplicata), 28 order type, 31 cash history,
-- 35 account group (contas.grupo), 41 bank file layout, 43 CFOP type
INSERT INTO tabelas (record_id) VALUES
  (1),
  (2),
  (3),
  (4),
  (6),
  (7),
  (8),
  (9),
  (16),
  (17),
  (25),
  (28),
  (31),
  (35),
  (41),
  (43);
INSERT INTO tabelasitens (tabela_id, item, descricao) VALUES
  (1, 1, 'PERMANENTE'),
  (1, 2, 'TEMPORARIO'),
  (2, 1, 'COMÉRCIO'),
  (2, 2, 'INDÚSTRIA'),
  (2, 3, 'SERVIÇOS'),
  (2, 9, 'PRODUTOR RURAL'),
  (3, 1, 'RUA'),
  (3, 2, 'AVENIDA'),
  (3, 3, 'RODOVIA'),
  (3, 4, 'TRAVESSA'),
  (3, 5, 'ALAMEDA'),
  (3, 6, 'PRAÇA'),
  (3, 7, 'ESTRADA'),
  (4, 1, 'PRINCIPAL'),
  (4, 2, 'ENTREGA'),
  (4, 3, 'COBRANÇA'),
  (6, 1, 'FONE'),
  (6, 2, 'CELULAR'),
  (6, 3, 'E-MAIL'),
  (6, 4, 'FAX'),
  (6, 7, 'GERAL'),
  (7, 0, 'NORMAL'),
  (7, 1, 'SUPERVISOR'),
  (8, 1, 'OPERADOR'),
  (8, 2, 'GERENTE'),
  (8, 5, 'CAIXA'),
  (9, 1, 'SIMPLES NACIONAL'),
  (9, 2, 'SIMPLES NACIONAL - EXCESSO DE SUBLIMITE'),
  (9, 3, 'REGIME NORMAL'),
  (16, 1, 'VENDA'),
  (16, 2, 'COMPRA'),
  (16, 5, 'ORÇAMENTO'),
  (16, 6, 'DEVOLUÇÃO'),
  (16, 7, 'PEDIDO DE COMPRA'),
  (16, 8, 'TRANSFERÊNCIA'),
  (17, 1, 'CLIENTE'),
  (17, 2, 'FORNECEDOR'),
  (17, 3, 'COMPRADOR'),
  (17, 4, 'VENDEDOR'),
  (17, 5, 'TRANSPORTADORA'),
  (17, 7, 'OUTROS'),
  (17, 10, 'OPERADORA DE CARTÃO'),
  (17, 12, 'REPRESENTANTE'),
  (17, 18, 'MOTORISTA'),
  (17, 19, 'PROPRIETÁRIO DE VEÍCULO'),
  (17, 22, 'INATIVO - RESPONSÁVEL'),
  (17, 23, 'TITULAR'),
  (17, 24, 'DEPENDENTE'),
  (17, 25, 'CANCELADO'),
  (25, 1, 'DINHEIRO'),
  (25, 2, 'CARTÃO DE DÉBITO'),
  (25, 3, 'CARTÃO DE CRÉDITO'),
  (25, 4, 'CHEQUE'),
  (25, 5, 'BOLETO'),
  (25, 6, 'DEPÓSITO'),
  (25, 8, 'DUPLICATA'),
  (28, 1, 'NORMAL'),
  (28, 2, 'BONIFICAÇÃO'),
  (31, 1, 'VENDA'),
  (31, 2, 'COMPRA'),
  (31, 3, 'SUPRIMENTO'),
  (31, 4, 'SANGRIA'),
  (31, 5, 'RECEBIMENTO'),
  (31, 6, 'PAGAMENTO'),
  (35, 1, 'ATIVO'),
  (35, 2, 'PASSIVO'),
  (35, 3, 'RECEITAS'),
  (35, 4, 'DESPESAS'),
  (35, 5, 'IMPOSTOS'),
  (35, 7, 'BANCOS'),
  (41, 1, 'CNAB 240'),
  (41, 2, 'CNAB 400'),
  (43, 1, 'VENDA'),
  (43, 2, 'COMPRA'),
  (43, 3, 'DEVOLUÇÃO'),
  (43, 4, 'SERVIÇO');
-- NF-e help centre (Nt_01_00): mensagens tipo 6, numero 0 the question of a sequencia, other numero its answer
INSERT INTO mensagens (empresa_id, tipo, sequencia, numero, descricao, modelo_nota) VALUES
  (1, 6, 1, 0, 'COMO CANCELAR UMA NF-E?', 0),
  (1, 6, 1, 1, 'ABRA O MONITOR DA NF-E, SELECIONE A NOTA AUTORIZADA E INFORME A JUSTIFICATIVA (MÍNIMO 15 CARACTERES).', 0);
-- payment forms the company takes (empresa_pagamentos.item = tabelasitens 25 item)
INSERT INTO empresa_pagamentos (record_id, empresa_id, item, status, opcao) VALUES
  (1, 1, 1, TRUE, TRUE),
  (2, 1, 2, TRUE, TRUE),
  (3, 1, 3, TRUE, TRUE),
  (4, 1, 4, TRUE, TRUE),
  (5, 1, 5, TRUE, TRUE),
  (6, 1, 8, TRUE, TRUE),
  (7, 1, 6, TRUE, TRUE);
-- Code lists the product and service screens pick from
INSERT INTO enquadramento_ipi (record_id, codigo, descricao) VALUES
  (1, '999', 'Tributação normal IPI; Outros'),
  (2, '001', 'Livros, jornais, periódicos e o papel destinado à sua impressão');
INSERT INTO servicos_lc116 (record_id, codigo, descricao) VALUES
  (1, '14.01', 'Lubrificação, limpeza, lustração, revisão, carga e recarga, conserto, restauração, blindagem, manutenção e conservação de máquinas, veículos, aparelhos, equipamentos, motores, elevadores ou de qualquer objeto'),
  (2, '17.01', 'Assessoria ou consultoria de qualquer natureza'),
  (3, '1.07', 'Suporte técnico em informática, inclusive instalação, configuração e manutenção de programas de computação e bancos de dados');
INSERT INTO nbs (record_id, codigo, descricao) VALUES
  (1, '120019000', 'Serviços de manutenção e reparação de máquinas e equipamentos'),
  (2, '113019000', 'Serviços de consultoria em gestão empresarial');

-- Company parameters (empresa_parametro.item 1..101): counters start at 0, flags (status) off; 42: log on (campo_valor 1);
-- 9: default seller (number 1), 11: default client (2), 13: default supplier (5; contas has an account 5 too, as
-- Oc_01_00 reads it as the supplier credit account), 14: last product code (5), 40: sales debit account (13),
-- 61: commission ceilings supervisor|seller ('5,00|3,00'), 66: supplier account of services taken (21),
-- 72: Nota Fatura's debit account (13),
-- 17: default buyer (1), 21: purchase debit account (41), 22: buyer (1), 25: sales credit account (31), 26: cash account (11),
-- 53: quantity decimals and the purchase cost settings (33 fields, as compras/Co_07_18.cs writes them);
-- 37: discount ceiling 100%, 38: instalment ceiling 12, 41: default unit (1);
-- 3: default CFOP 5102, 29: decimals of unit prices, 35: 3, 47: 1, 95: discount type 1, 101: decimals of totals;
-- 93: -1 as Fn_19_00 and Ge_23_23 write it where it is missing (0 or more would stand for item 29's decimals in the PDV and the sale);
-- 16: purchase order counter and the output folder (campo_string, Pa_05_00); 23/24/27: interest, discount and settlement accounts (32, 44, 13);
-- 48: purchase order footer|smtp;e-mail;port;ssl;user;password;authorizer's e-mail|authorizer|approver|purchase limit (0,00: none)|technical
-- data|unit price flag|update cost flag (Oc_01_00); 58 and 71: smtp|port|ssl|user|password|copy to, the user being the
-- sender's full address (Ge_23_23.PesquisaPedido, OS_01_00.Impressao/.RelatoriosEspeciais, Ge_92_00 and Ge_00_00 send from it and log in with it; Pa_16_00 alone
-- builds user@smtp from it, which no single value satisfies); 78: the PDV's payment forms and flags (Fn_19_00).

INSERT INTO empresa_parametro (record_id, empresa_id, item, campo_valor, campo_string, status, usuario, grupo, tabela) VALUES
  (1, 1, 1, 0, '', FALSE, 4, 1, 2),
  (2, 1, 2, 0, '', FALSE, 4, 1, 2),
  (3, 1, 3, 5102, '', FALSE, 4, 1, 2),
  (4, 1, 4, 0, '', FALSE, 4, 1, 2),
  (5, 1, 5, 0, '', FALSE, 4, 1, 2),
  (6, 1, 6, 0, '', FALSE, 4, 1, 2),
  (7, 1, 7, 0, '', FALSE, 4, 1, 2),
  (8, 1, 8, 0, '', FALSE, 4, 1, 2),
  (9, 1, 9, 1, '24|45', FALSE, 4, 1, 2),
  (10, 1, 10, 0, '', FALSE, 4, 1, 2),
  (11, 1, 11, 2, '', FALSE, 4, 1, 2),
  (12, 1, 12, 0, '', FALSE, 4, 1, 2),
  (13, 1, 13, 5, '', FALSE, 4, 1, 2),
  (14, 1, 14, 5, '', FALSE, 4, 1, 2),
  (15, 1, 15, 0, '', FALSE, 4, 1, 2),
  (16, 1, 16, 0, '/tmp', FALSE, 4, 1, 2),
  (17, 1, 17, 1, '', FALSE, 4, 1, 2),
  (18, 1, 18, 0, '', FALSE, 4, 1, 2),
  (19, 1, 19, 0, '', FALSE, 4, 1, 2),
  (20, 1, 20, 0, '', FALSE, 4, 1, 2),
  (21, 1, 21, 41, '', FALSE, 4, 1, 2),
  (22, 1, 22, 1, '', FALSE, 4, 1, 2),
  (23, 1, 23, 32, '', FALSE, 4, 1, 2),
  (24, 1, 24, 44, '', FALSE, 4, 1, 2),
  (25, 1, 25, 31, '', FALSE, 4, 1, 2),
  (26, 1, 26, 11, '', FALSE, 4, 1, 2),
  (27, 1, 27, 13, '', FALSE, 4, 1, 2),
  (28, 1, 28, 0, '', FALSE, 4, 1, 2),
  (29, 1, 29, 2, '', FALSE, 4, 1, 2),
  (30, 1, 30, 0, '', FALSE, 4, 1, 2),
  (31, 1, 31, 0, '', FALSE, 4, 1, 2),
  (32, 1, 32, 0, '', FALSE, 4, 1, 2),
  (33, 1, 33, 0, '', FALSE, 4, 1, 2),
  (34, 1, 34, 0, '', FALSE, 4, 1, 2),
  (35, 1, 35, 3, '', FALSE, 4, 1, 2),
  (36, 1, 36, 0, '', FALSE, 4, 1, 2),
  (37, 1, 37, 100, '', FALSE, 4, 1, 2),
  (38, 1, 38, 12, '', FALSE, 4, 1, 2),
  (39, 1, 39, 0, '', FALSE, 4, 1, 2),
  (40, 1, 40, 13, '', FALSE, 4, 1, 2),
  (41, 1, 41, 1, '', FALSE, 4, 1, 2),
  (42, 1, 42, 1, '', FALSE, 4, 1, 2),
  (43, 1, 43, 1, '', FALSE, 4, 1, 2),
  (44, 1, 44, 0, '', FALSE, 4, 1, 2),
  (45, 1, 45, 0, '', FALSE, 4, 1, 2),
  (46, 1, 46, 0, '', FALSE, 4, 1, 2),
  (47, 1, 47, 1, '', FALSE, 4, 1, 2),
  (48, 1, 48, 0, 'PEDIDO DE COMPRA - EMPRESA MODELO LTDA|localhost;compras@localhost;25;false;compras@localhost;;compras@localhost|ADMIN|ADMIN|0,00||true|true', FALSE, 4, 1, 2),
  (49, 1, 49, 0, '', FALSE, 4, 1, 2),
  (50, 1, 50, 0, '', FALSE, 4, 1, 2),
  (51, 1, 51, 0, '', FALSE, 4, 1, 2),
  (52, 1, 52, 0, '', FALSE, 4, 1, 2),
  (53, 1, 53, 2, 'False;True;True;False;False;True;True;True;True;False;0;0;-;+;+;-;-;-;+;+;+;0;False;False;False;;False;False;False;1102;False;+;', FALSE, 4, 1, 2),
  (54, 1, 54, 0, '', FALSE, 4, 1, 2),
  (55, 1, 55, 0, '', FALSE, 4, 1, 2),
  (56, 1, 56, 0, '', FALSE, 4, 1, 2),
  (57, 1, 57, 0, '', FALSE, 4, 1, 2),
  (58, 1, 58, 0, 'localhost|25|False|mestre@localhost||mestre@localhost', FALSE, 4, 1, 2),
  (59, 1, 59, 0, '', FALSE, 4, 1, 2),
  (60, 1, 60, 0, '', FALSE, 4, 1, 2),
  (61, 1, 61, 0, '5,00|3,00', FALSE, 4, 1, 2),
  (62, 1, 62, 0, '', FALSE, 4, 1, 2),
  (63, 1, 63, 0, '', FALSE, 4, 1, 2),
  (64, 1, 64, 0, '', FALSE, 4, 1, 2),
  (65, 1, 65, 0, '', FALSE, 4, 1, 2),
  (66, 1, 66, 21, '', FALSE, 4, 1, 2),
  (67, 1, 67, 0, '', FALSE, 4, 1, 2),
  (68, 1, 68, 0, '', FALSE, 4, 1, 2),
  (69, 1, 69, 0, '', FALSE, 4, 1, 2),
  (70, 1, 70, 0, '', FALSE, 4, 1, 2),
  (71, 1, 71, 0, 'localhost|25|False|mestre@localhost|', FALSE, 4, 1, 2),
  (72, 1, 72, 13, '', FALSE, 4, 1, 2),
  (73, 1, 73, 0, '', FALSE, 4, 1, 2),
  (74, 1, 74, 0, '', FALSE, 4, 1, 2),
  (75, 1, 75, 0, '', FALSE, 4, 1, 2),
  (76, 1, 76, 0, '', FALSE, 4, 1, 2),
  (77, 1, 77, 0, '', FALSE, 4, 1, 2),
  (78, 1, 78, 0, '1,2,3,4,5,6,8,9,10,21,22,23,24,25|false|false|false|false|false|false|1|false|1', TRUE, 4, 1, 2),
  (79, 1, 79, 0, '', FALSE, 4, 1, 2),
  (80, 1, 80, 0, '', FALSE, 4, 1, 2),
  (81, 1, 81, 0, '', FALSE, 4, 1, 2),
  (82, 1, 82, 0, '', FALSE, 4, 1, 2),
  (83, 1, 83, 0, '', FALSE, 4, 1, 2),
  (84, 1, 84, 0, '', FALSE, 4, 1, 2),
  (85, 1, 85, 0, '', FALSE, 4, 1, 2),
  (86, 1, 86, 0, '', FALSE, 4, 1, 2),
  (87, 1, 87, 0, '', FALSE, 4, 1, 2),
  (88, 1, 88, 0, '', FALSE, 4, 1, 2),
  (89, 1, 89, 0, '', FALSE, 4, 1, 2),
  (90, 1, 90, 0, '', FALSE, 4, 1, 2),
  (91, 1, 91, 0, '', FALSE, 4, 1, 2),
  (92, 1, 92, 0, '', FALSE, 4, 1, 2),
  (93, 1, 93, -1, '', FALSE, 4, 1, 2),
  (94, 1, 94, 0, '', FALSE, 4, 1, 2),
  (95, 1, 95, 1, '', FALSE, 4, 1, 2),
  (96, 1, 96, 0, '', FALSE, 4, 1, 2),
  (97, 1, 97, 0, '', FALSE, 4, 1, 2),
  (98, 1, 98, 0, '', FALSE, 4, 1, 2),
  (99, 1, 99, 0, '', FALSE, 4, 1, 2),
  (100, 1, 100, 0, '', FALSE, 4, 1, 2),
  (101, 1, 101, 2, '', FALSE, 4, 1, 2);

-- Label layouts (Co_01_20): the row named '' gives the layout in use (valor 7000, the A4251 sheet); each label of a layout is a row
-- (marca = the layout) whose etq is 100 + its row followed by its column and whose editar is the caption the range boxes take
INSERT INTO ca_co_01_20 (campo, nome, etq, marca, editar, ranking, valor) VALUES
  ('NOME', '', '', 7000, '', 1, 7000),
  ('ETQ', '', '1011', 7000, '1', 0, 0),
  ('ETQ', '', '1012', 7000, '2', 0, 0),
  ('ETQ', '', '1013', 7000, '3', 0, 0),
  ('ETQ', '', '1014', 7000, '4', 0, 0),
  ('ETQ', '', '1015', 7000, '5', 0, 0),
  ('ETQ', '', '1021', 7000, '6', 0, 0),
  ('ETQ', '', '1022', 7000, '7', 0, 0),
  ('ETQ', '', '1023', 7000, '8', 0, 0),
  ('ETQ', '', '1024', 7000, '9', 0, 0),
  ('ETQ', '', '1025', 7000, '10', 0, 0),
  ('ETQ', '', '1031', 7000, '11', 0, 0),
  ('ETQ', '', '1032', 7000, '12', 0, 0),
  ('ETQ', '', '1033', 7000, '13', 0, 0),
  ('ETQ', '', '1034', 7000, '14', 0, 0),
  ('ETQ', '', '1035', 7000, '15', 0, 0),
  ('ETQ', '', '1041', 7000, '16', 0, 0),
  ('ETQ', '', '1042', 7000, '17', 0, 0),
  ('ETQ', '', '1043', 7000, '18', 0, 0),
  ('ETQ', '', '1044', 7000, '19', 0, 0),
  ('ETQ', '', '1045', 7000, '20', 0, 0),
  ('ETQ', '', '1051', 7000, '21', 0, 0),
  ('ETQ', '', '1052', 7000, '22', 0, 0),
  ('ETQ', '', '1053', 7000, '23', 0, 0),
  ('ETQ', '', '1054', 7000, '24', 0, 0),
  ('ETQ', '', '1055', 7000, '25', 0, 0),
  ('ETQ', '', '1061', 7000, '26', 0, 0),
  ('ETQ', '', '1062', 7000, '27', 0, 0),
  ('ETQ', '', '1063', 7000, '28', 0, 0),
  ('ETQ', '', '1064', 7000, '29', 0, 0),
  ('ETQ', '', '1065', 7000, '30', 0, 0),
  ('ETQ', '', '1071', 7000, '31', 0, 0),
  ('ETQ', '', '1072', 7000, '32', 0, 0),
  ('ETQ', '', '1073', 7000, '33', 0, 0),
  ('ETQ', '', '1074', 7000, '34', 0, 0),
  ('ETQ', '', '1075', 7000, '35', 0, 0),
  ('ETQ', '', '1081', 7000, '36', 0, 0),
  ('ETQ', '', '1082', 7000, '37', 0, 0),
  ('ETQ', '', '1083', 7000, '38', 0, 0),
  ('ETQ', '', '1084', 7000, '39', 0, 0),
  ('ETQ', '', '1085', 7000, '40', 0, 0),
  ('ETQ', '', '1091', 7000, '41', 0, 0),
  ('ETQ', '', '1092', 7000, '42', 0, 0),
  ('ETQ', '', '1093', 7000, '43', 0, 0),
  ('ETQ', '', '1094', 7000, '44', 0, 0),
  ('ETQ', '', '1095', 7000, '45', 0, 0),
  ('ETQ', '', '1101', 7000, '46', 0, 0),
  ('ETQ', '', '1102', 7000, '47', 0, 0),
  ('ETQ', '', '1103', 7000, '48', 0, 0),
  ('ETQ', '', '1104', 7000, '49', 0, 0),
  ('ETQ', '', '1105', 7000, '50', 0, 0),
  ('ETQ', '', '1111', 7000, '51', 0, 0),
  ('ETQ', '', '1112', 7000, '52', 0, 0),
  ('ETQ', '', '1113', 7000, '53', 0, 0),
  ('ETQ', '', '1114', 7000, '54', 0, 0),
  ('ETQ', '', '1115', 7000, '55', 0, 0),
  ('ETQ', '', '1121', 7000, '56', 0, 0),
  ('ETQ', '', '1122', 7000, '57', 0, 0),
  ('ETQ', '', '1123', 7000, '58', 0, 0),
  ('ETQ', '', '1124', 7000, '59', 0, 0),
  ('ETQ', '', '1125', 7000, '60', 0, 0),
  ('ETQ', '', '1131', 7000, '61', 0, 0),
  ('ETQ', '', '1132', 7000, '62', 0, 0),
  ('ETQ', '', '1133', 7000, '63', 0, 0),
  ('ETQ', '', '1134', 7000, '64', 0, 0),
  ('ETQ', '', '1135', 7000, '65', 0, 0);
-- Contract clauses (Cn_02_00, Pa_15_00, Pa_17_00): one document the contracts point at
INSERT INTO clausuras_contratuais (record_id, descricao, empresa_id, logotipo, nome_documento, tipo_documento) VALUES
  (1, 'CLÁUSULA PRIMEIRA - DO OBJETO: prestação dos serviços descritos no pedido, nas condições nele acordadas.', 1, FALSE, 'CONTRATO DE PRESTAÇÃO DE SERVIÇOS', 'CONTRATO');

-- Menus: the groups (menu_mestre, sistema 0) and one menu_item for every screen that opens alone (programa = screen code; a code
-- that two parts share: the second by its full name, requisicao.Re_04_00); a screen that reads the screen that opens it has no row (tests/Telas.cs
-- AbertasPorOutraTela), and the screens that open those have one in the group of their kind; tipo is what the screen's log names after
-- the code (Pa_07_00 matches logs.formulario 'PROGRAMA-tipo' to programa and tipo): Ge_14_00, the stock adjustment, logs 'Ge_14_00-5'

INSERT INTO menu_mestre (record_id, descricao, sistema) VALUES
  (1, 'CADASTROS', 0),
  (2, 'MOVIMENTOS', 0),
  (3, 'PESQUISA', 0),
  (4, 'RELATÓRIOS', 0),
  (5, 'NOTA FISCAL', 0),
  (6, 'DIVERSOS', 0);

INSERT INTO menu_item (record_id, mestre_id, descricao, programa, sistema, tipo, status) VALUES
  (1, 4, 'ETIQUETAS', 'Co_01_20', 0, 0, TRUE),
  (4, 2, 'COMPRA DE MERCADORIA', 'Co_06_00', 0, 0, TRUE),
  (8, 2, 'DOWNLOAD E MANIFESTAÇÃO DE NF-E / CT-E', 'Co_10_00', 0, 0, TRUE),
  (9, 2, 'COMPRAS Ct_06_00', 'Ct_06_00', 0, 0, TRUE),
  (10, 2, 'LISTA DE E-MAILS', 'Ct_06_10', 0, 0, TRUE),
  (11, 4, 'RELATÓRIO DE COTAÇÃO DE MATERIAIS', 'Ct_08_00', 0, 0, TRUE),
  (13, 2, 'COMPRAS Oc_02_00', 'Oc_02_00', 0, 0, TRUE),
  (14, 2, 'PEDIDOS MATRIZ/FILIAL', 'Oc_02_10', 0, 0, TRUE),
  (15, 4, 'RELATÓRIOS DE PEDIDO DE COMPRAS', 'Oc_04_00', 0, 0, TRUE),
  (16, 2, 'PEDIDO DE COMPRAS', 'Oc_05_00', 0, 0, TRUE),
  (17, 2, 'ESTOQUE MÁXIMO E MÍNIMO', 'Et_03_00', 0, 0, TRUE),
  (19, 2, 'MOVIMENTAÇÃO POR PRODUTO', 'Et_05_00', 0, 0, TRUE),
  (21, 2, 'MOVIMENTAÇÃO NO ESTOQUE', 'Et_08_00', 0, 0, TRUE),
  (22, 2, 'ATUALIZAÇÃO DE CUSTOS', 'Et_16_00', 0, 0, TRUE),
  (23, 2, 'ACERTO DE SALDO DA NOTA', 'Et_20_00', 0, 0, TRUE),
  (24, 4, 'RELATÓRIO DE CONSUMO DE FORNO', 'Et_21_00', 0, 0, TRUE),
  (25, 2, 'ORDEM DE PRODUÇÃO', 'Op_06_00', 0, 0, TRUE),
  (27, 2, 'ESTOQUE Op_08_00', 'Op_08_00', 0, 0, TRUE),
  (28, 3, 'LOCALIZAR ORDEM DE PRODUÇÃO', 'Op_08_01', 0, 0, TRUE),
  (29, 2, 'SISCOB - ARQUIVO REMESSA (COBRANÇA)', 'Fi_18_00', 0, 0, TRUE),
  (30, 2, 'MANUTENÇÃO CONTA BANCÁRIA', 'Fa_01_00', 0, 0, TRUE),
  (31, 2, 'FINANCEIRO DO PEDIDO', 'Fa_10_10', 0, 0, TRUE),
  (33, 2, 'ABERTURA DO CAIXA', 'Fa_11_00', 0, 0, TRUE),
  (36, 4, 'COMISSÃO DE VENDEDORES', 'Fa_17_03', 0, 0, TRUE),
  (37, 2, 'ESTORNO DE VENDA/COMPRA', 'Fa_21_00', 0, 0, TRUE),
  (38, 4, 'GERAÇÃO DE BOLETOS', 'Fa_24_00', 0, 0, TRUE),
  (39, 4, 'COMISSÃO DE VENDEDORES/SUPERVISOR', 'Fa_28_00', 0, 0, TRUE),
  (40, 1, 'PLANOS DE PAGAMENTO', 'Fa_30_00', 0, 0, TRUE),
  (41, 2, 'RELATÓRIO DE VENDAS', 'Fa_33_00', 0, 0, TRUE),
  (42, 3, 'PESQUISA CLIENTE', 'Fa_35_00', 0, 0, TRUE),
  (44, 4, 'VENDAS POR MARCA', 'Fa_36_00', 0, 0, TRUE),
  (45, 4, 'VENDAS FATURADAS POR DEPARTAMENTO', 'Fa_37_00', 0, 0, TRUE),
  (46, 3, 'CONSULTA DE TÍTULOS', 'Fi_01_00', 0, 0, TRUE),
  (47, 2, 'BAIXA DE TÍTULOS', 'Fi_02_00', 0, 0, TRUE),
  (52, 3, 'LANÇAMENTO DE TÍTULOS', 'Fi_03_01', 0, 0, TRUE),
  (53, 2, 'ESTORNO DE BAIXAS/TÍTULOS', 'Fi_04_00', 0, 0, TRUE),
  (54, 2, 'LANÇAMENTOS NO CAIXA', 'Fi_06_00', 0, 0, TRUE),
  (55, 3, 'PESQUISA LANÇAMENTOS NO CAIXA', 'Fi_06_01', 0, 0, TRUE),
  (57, 1, 'CADASTRO CONTA X TÍTULO', 'Fi_12_00', 0, 0, TRUE),
  (58, 4, 'RELATÓRIO DE TÍTULOS', 'Fi_13_00', 0, 0, TRUE),
  (59, 4, 'RELATÓRIO DE BAIXAS DE TÍTULOS', 'Fi_14_00', 0, 0, TRUE),
  (60, 4, 'RELATÓRIO DE ESTORNO', 'Fi_16_00', 0, 0, TRUE),
  (62, 4, 'COMISSÃO DE VENDEDORES', 'Fi_17_00', 0, 0, TRUE),
  (63, 1, 'PARÂMETROS FINANCEIRO DO CLIENTE', 'Fi_19_00', 0, 0, TRUE),
  (64, 2, 'SISCOB - ARQUIVO RETORNO (COBRANÇA)', 'Fi_20_00', 0, 0, TRUE),
  (65, 2, 'FORMA DE PAGAMENTO', 'Fi_26_00', 0, 0, TRUE),
  (66, 4, 'RELATÓRIO DE COMISSÕES AGENTE/REPRESENTANTE', 'Fi_27_00', 0, 0, TRUE),
  (68, 3, 'PESQUISA PEDIDO', 'Ge_18_00', 0, 0, TRUE),
  (69, 2, 'ITENS DO PEDIDO', 'Ge_18_01', 0, 0, TRUE),
  (70, 2, 'AGRUPAMENTO DE PEDIDOS/NOTA', 'Ge_22_00', 0, 0, TRUE),
  (71, 2, 'FINANCEIRO Ge_23_23', 'Ge_23_23', 0, 0, TRUE),
  (76, 2, 'CENTRO DE CUSTO', 'Ge_23_25', 0, 0, TRUE),
  (77, 1, 'PLANO DE CONTAS SINTÉTICO', 'Ge_38_00', 0, 0, TRUE),
  (78, 4, 'BALANCETE DE PLANO DE CONTAS', 'Ge_39_30', 0, 0, TRUE),
  (79, 4, 'LISTAGEM CENTRO CUSTO', 'Ge_40_00', 0, 0, TRUE),
  (80, 2, 'LANÇAMENTOS DE PARTIDA DUPLA', 'Ge_44_00', 0, 0, TRUE),
  (81, 4, 'EXTRATO DA CONTA', 'Ge_46_00', 0, 0, TRUE),
  (82, 2, 'PREÇO DE VENDA', 'Ge_56_00', 0, 0, TRUE),
  (84, 3, 'PESQUISA CONTA', 'Ge_64_00', 0, 0, TRUE),
  (85, 4, 'IMPRESSORA FISCAL', 'Ge_70_02', 0, 0, TRUE),
  (86, 6, 'BEMATECH', 'Ge_71_00', 0, 0, TRUE),
  (87, 4, 'VÍNCULO IMPRESSORA FORMA DE PGTO', 'Ge_71_01', 0, 0, TRUE),
  (88, 2, 'FINANCEIRO Ge_92_00', 'Ge_92_00', 0, 0, TRUE),
  (91, 6, 'DARUMA', 'Ge_70_00', 0, 0, TRUE),
  (92, 2, 'CONTAS IMPOSTOS', 'Fn_02_00', 0, 0, TRUE),
  (93, 2, 'CURVA ABC', 'Fn_04_00', 0, 0, TRUE),
  (94, 2, 'CONTRATOS', 'Fn_06_00', 0, 0, TRUE),
  (95, 3, 'LOCALIZAR CONTRATO', 'Fn_06_20', 0, 0, TRUE),
  (96, 3, 'PESQUISAR CENTROS DE CUSTO', 'Fn_09_00', 0, 0, TRUE),
  (97, 3, 'PESQUISAR EMITENTE', 'Fn_14_00', 0, 0, TRUE),
  (98, 2, 'FATURAMENTOS POR NOTA', 'Fn_16_00', 0, 0, TRUE),
  (99, 2, 'LANÇAMENTO DE CENTRO DE CUSTO PREVISTO', 'Fn_17_00', 0, 0, TRUE),
  (100, 2, 'GERAR CARNÊ', 'Fn_18_00', 0, 0, TRUE),
  (101, 2, 'PDV', 'Fn_19_00', 0, 0, TRUE),
  (103, 2, 'LANÇAMENTO PREVISTO CENTRO DE CUSTO', 'Fn_19_30', 0, 0, TRUE),
  (104, 2, 'DRE(DEMONSTRAÇÃO DE RESULTADO DE EXERCÍCIO)', 'Fn_20_00', 0, 0, TRUE),
  (105, 5, 'NOTA FISCAL Cp_01_00', 'Cp_01_00', 0, 0, TRUE),
  (107, 5, 'MENSAGEM DE JUSTIFICATIVA DA NOTA(MÍNIMO 15 CARACTERES)', 'Cp_02_00', 0, 0, TRUE),
  (108, 5, 'CARTA DE CORREÇÃO ELETRONICA DO CT-E', 'Cp_03_00', 0, 0, TRUE),
  (109, 5, 'ENTRADA DE CT-E', 'Cp_04_00', 0, 0, TRUE),
  (110, 5, 'GERENCIADOR DE NF-E', 'Df_01_00', 0, 0, TRUE),
  (113, 4, 'IMPRESSÃO NOTA FISCAL', 'Ge_76_00', 0, 0, TRUE),
  (116, 5, 'NOTA FISCAL PAULISTA - MODELO 1 OU 1A', 'Ge_77_00', 0, 0, TRUE),
  (120, 5, 'FORMAÇÃO DE PREÇO E REGRAS DE CÁLCULO', 'Ge_79_50', 0, 0, TRUE),
  (122, 5, 'NOTA FISCAL ELETRÔNICA - MONITOR', 'Ge_81_00', 0, 0, TRUE),
  (123, 3, 'PESQUISA CONDUTORES', 'Md_01_00', 0, 0, TRUE),
  (124, 5, 'MENSAGEM DE JUSTIFICATIVA DA NOTA(MÍNIMO 15 CARACTERES)', 'Md_02_00', 0, 0, TRUE),
  (126, 5, 'EMISSÃO NOTA FISCAL DE SERVIÇOS - RPS', 'Ns_01_00', 0, 0, TRUE),
  (128, 4, 'RELATÓRIO DE NFS-E', 'Ns_03_00', 0, 0, TRUE),
  (130, 3, 'PESQUISA TOMADOR', 'Ns_04_20', 0, 0, TRUE),
  (132, 5, 'SERVIÇOS PRESTADOS', 'Ns_04_51', 0, 0, TRUE),
  (133, 3, 'PESQUISA PRESTADOR', 'Ns_05_00', 0, 0, TRUE),
  (134, 3, 'PESQUISA PRESTADOR', 'Ns_05_10', 0, 0, TRUE),
  (135, 5, 'CENTRAL DE AJUDA DA NF-E', 'Nt_01_00', 0, 0, TRUE),
  (137, 5, 'ESCOLHA UM DOCUMENTO A EMITIR', 'Nt_02_50', 0, 0, TRUE),
  (138, 5, 'CONFIGURAÇÕES FISCAIS SAT', 'Nt_03_00', 0, 0, TRUE),
  (139, 5, 'MENSAGEM DE JUSTIFICATIVA DA NOTA(MÍNIMO 15 CARACTERES)', 'Nt_04_00', 0, 0, TRUE),
  (140, 5, 'NOTA FATURA', 'Nt_06_00', 0, 0, TRUE),
  (141, 5, 'PEDIDO DE PRORROGAÇÃO - NF-E', 'Nt_07_00', 0, 0, TRUE),
  (144, 2, 'ORDEM DE SERVIÇO OS_01_00', 'OS_01_00', 0, 0, TRUE),
  (145, 3, 'PESQUISAR O.S.', 'OS_02_00', 0, 0, TRUE),
  (146, 2, 'FATURAMENTO DO CLIENTE', 'Fa_02_00', 0, 0, TRUE),
  (151, 4, 'EMISSÃO BOLETO PARA CARTÓRIO', 'Fa_23_00', 0, 0, TRUE),
  (152, 4, 'IMPRESSÃO BOLETO - PAGAMENTO WELNOZO', 'Fa_29_00', 0, 0, TRUE),
  (153, 2, 'INTEGRAÇÃO DE SISTEMAS EM XML', 'Fi_25_00', 0, 0, TRUE),
  (154, 1, 'CADASTRO CLIENTE, FORNECEDOR \\ DIVERSOS', 'Ge_04_00', 0, 0, TRUE),
  (156, 1, 'CADASTRO DE FILIAIS', 'Ge_04_40', 0, 0, TRUE),
  (157, 2, 'VISUALIZAÇÃO DE ESTOQUES', 'Ge_04_50', 0, 0, TRUE),
  (159, 1, 'CADASTRO DE USUÁRIOS E SENHA', 'Ge_08_00', 0, 0, TRUE),
  (160, 2, 'ITENS DO PEDIDO', 'Ge_14_00', 0, 5, TRUE),
  (161, 2, 'MOVIMENTAÇÃO POR PERÍODO', 'Ge_25_00', 0, 0, TRUE),
  (163, 2, 'IMPORTAR PRODUTO EXCEL', 'Ge_31_30', 0, 0, TRUE),
  (165, 2, 'CONTAS PADRÕES DA EMPRESA', 'Ge_47_00', 0, 0, TRUE),
  (167, 1, 'CADASTRO CENTRO DE CUSTO', 'Ge_57_00', 0, 0, TRUE),
  (168, 2, 'CLIENTES/FORNECEDORES/DIVERSOS', 'Ge_65_00', 0, 0, TRUE),
  (169, 1, 'CADASTRO CFO', 'Ge_74_00', 0, 0, TRUE),
  (170, 2, 'USUÁRIOS X MENUS', 'Ge_85_00', 0, 0, TRUE),
  (171, 2, 'ESTRUTURA DOS PRODUTOS', 'Ge_86_00', 0, 0, TRUE),
  (172, 2, 'PRODUTOS E FORNECEDORES', 'Ge_87_00', 0, 0, TRUE),
  (173, 2, 'TRANSFERÊNCIA DE PRODUTOS', 'Ge_88_00', 0, 0, TRUE),
  (174, 4, 'FAZER CÓPIA DE SEGURANÇA', 'Ge_95_00', 0, 0, TRUE),
  (175, 1, 'CADASTRO DE MENSAGENS', 'Ge_97_00', 0, 0, TRUE),
  (176, 1, 'INTEGRAÇÃO SERRAVERDE', 'Pa_05_00', 0, 0, TRUE),
  (177, 1, 'LOGS DA EMPRESA', 'Pa_07_00', 0, 0, TRUE),
  (178, 1, 'SELECIONAR CAIXA', 'Pa_08_00', 0, 0, TRUE),
  (179, 1, 'MINUTA DE DESPACHO ELETRÔNICA', 'Pa_09_00', 0, 0, TRUE),
  (181, 4, 'VENDAS POR LUCRO LÍQUIDO', 'Pa_10_00', 0, 0, TRUE),
  (182, 1, 'PRODUTOS - LOJA VIRTUAL', 'Pa_11_00', 0, 0, TRUE),
  (183, 1, 'RELAÇÃO DE PRODUTOS POR CENTRO DE CUSTO', 'Pa_12_00', 0, 0, TRUE),
  (184, 1, 'LIBERA MENUS DE USUÁRIO', 'Pa_14_00', 0, 0, TRUE),
  (185, 1, 'CRIAR DOCUMENTOS - EDITANDO', 'Pa_15_00', 0, 0, TRUE),
  (187, 4, 'IMPRESSÃO DE DOCUMENTOS', 'Pa_17_00', 0, 0, TRUE),
  (188, 4, 'RELATÓRIO DE CHEQUES', 'Pa_21_00', 0, 0, TRUE),
  (189, 4, 'RELATÓRIO DE ESTRUTURA DE PRODUTOS', 'Pa_23_00', 0, 0, TRUE),
  (190, 4, 'EXTRATO DE ORDENS DE PRODUÇÃO', 'Pa_24_00', 0, 0, TRUE),
  (191, 1, 'ENVIO DE MALA DIRETA', 'Pa_27_00', 0, 0, TRUE),
  (192, 1, 'TABELA DE MOEDAS', 'Pa_28_00', 0, 0, TRUE),
  (193, 1, 'CADASTRO DE NCM', 'Pa_30_00', 0, 0, TRUE),
  (194, 1, 'HIERARQUIA DE USUÁRIOS', 'Pa_31_00', 0, 0, TRUE),
  (195, 1, 'COMPARATIVO DE PRODUTOS', 'Pa_32_00', 0, 0, TRUE),
  (196, 1, 'CONCILIAÇÃO', 'Pa_33_00', 0, 0, TRUE),
  (197, 1, 'ANÁLISE HORIZONTAL', 'Pa_37_00', 0, 0, TRUE),
  (198, 1, 'ANÁLISE VERTICAL', 'Pa_38_00', 0, 0, TRUE),
  (199, 1, 'SALDO DO CAIXA - MATRIZ - FILIAL', 'Pa_44_00', 0, 0, TRUE),
  (200, 1, 'PADRÃO Pa_57_00', 'Pa_57_00', 0, 0, TRUE),
  (201, 1, 'CENTRO DE CUSTO', 'Pa_59_00', 0, 0, TRUE),
  (202, 1, 'FORMA PAGTO VS VALOR', 'Pa_60_00', 0, 0, TRUE),
  (203, 1, 'ANÁLISE DE PRODUÇÃO', 'Pa_64_00', 0, 0, TRUE),
  (204, 1, 'COMPRAS POR FORNECEDOR', 'Pa_66_00', 0, 0, TRUE),
  (205, 1, 'MAPA DE VENDAS', 'Pa_68_00', 0, 0, TRUE),
  (206, 1, 'CUSTO DE PRODUÇÃO', 'Pa_69_00', 0, 0, TRUE),
  (207, 1, 'RESPONSÁVEL E DEPENDENTES', 'Pa_70_00', 0, 0, TRUE),
  (208, 1, 'GRADE DE PRODUTOS', 'Pa_73_00', 0, 0, TRUE),
  (209, 1, 'CENTRO DE CUSTOS - DESPESAS E RECEITAS', 'Pa_74_00', 0, 0, TRUE),
  (210, 2, 'CENTROS DE CUSTO', 'Re_04_00', 0, 0, TRUE),
  (211, 2, 'GRUPO DE PRODUTOS', 'Ge_53_00', 0, 0, TRUE),
  (212, 2, 'EXCLUSÃO DA EMPRESA NO SISTEMA', 'Ge_94_00', 0, 0, TRUE),
  (213, 6, 'CONTRATOS WELNOZO', 'Cn_02_00', 0, 0, TRUE),
  (214, 6, 'CADASTRO DE ENDEREÇOS', 'Ge_43_00', 0, 0, TRUE),
  (215, 6, 'ZERAR BANCO DE DADOS', 'Ge_96_00', 0, 0, TRUE),
  (216, 4, 'TRANSFERENCIA/CÓPIA DE DADOS', 'Pr_01_00', 0, 0, TRUE),
  (217, 6, 'ESPELHAMENTO DE PRODUTOS', 'Pr_04_00', 0, 0, TRUE),
  (218, 6, 'LIBERAÇÃO DO PROSOLWEB', 'Pr_05_00', 0, 0, TRUE),
  (219, 6, 'UTILITÁRIOS Pr_11_00', 'Pr_11_00', 0, 0, TRUE),
  (220, 6, 'ALTERAÇÃO DE CÓDIGO DE PRODUTOS', 'Pr_14_00', 0, 0, TRUE),
  (221, 2, 'REQUISIÇÃO Re_08_00', 'Re_08_00', 0, 0, TRUE),
  (222, 2, 'SOLICITAÇÃO DE ALMOXARIFADO', 'Re_02_00', 0, 0, TRUE),
  (223, 3, 'PESQUISA DE REQUISIÇÕES', 'Re_03_00', 0, 0, TRUE),
  (224, 4, 'RELATÓRIO DE REQUISIÇÃO DE MATERIAIS', 'requisicao.Re_04_00', 0, 0, TRUE),
  (225, 5, 'EMISSÃO DE RPS / NFS-E', 'Ns_04_00', 0, 0, TRUE),
  (226, 2, 'BOLETO BANCÁRIO', 'Fa_06_00', 0, 0, TRUE),
  (227, 2, 'FATURAMENTO POR PLANO', 'Fa_07_00', 0, 0, TRUE),
  (228, 4, 'NOTAS FISCAIS DO PERÍODO', 'Fa_09_00', 0, 0, TRUE),
  (229, 4, 'POSIÇÃO DO ESTOQUE', 'Et_04_00', 0, 0, TRUE),
  (230, 5, 'NOTA FISCAL ELETRÔNICA', 'Ge_79_00', 0, 0, TRUE),
  (231, 5, 'NOTA FISCAL DE CONSUMIDOR ELETRÔNICA (NFC-E)', 'Nt_08_00', 0, 0, TRUE),
  (232, 3, 'CONSULTA DAS NOTAS DE ENTRADA', 'Df_01_20', 0, 0, TRUE),
  (233, 2, 'FECHAMENTO DO PEDIDO', 'Ge_23_01', 0, 0, TRUE),
  (234, 2, 'ENTRADA DE NOTA FISCAL DE COMPRA', 'Co_07_00', 0, 0, TRUE),
  (235, 2, 'CONSIGNAÇÃO', 'Fa_12_00', 0, 0, TRUE),
  (236, 5, 'CUPOM FISCAL ELETRÔNICO (CF-E)', 'Nt_02_00', 0, 22, TRUE),
  (237, 1, 'CADASTRO DE PRODUTOS', 'Ge_31_00', 0, 0, TRUE);

-- The point of sale's anonymous consumer (Fn_19_00 takes diversos 233, '99999', for a receipt without a client; Fi_26_00 is
-- called with it): the person, its main address and its client row of company 1, which Fn_19_00's client list joins
INSERT INTO diversos (record_id, nome, fantasia, cgc_cic, razao, data, status, tipo_cliente, matriz, classificacao, id_carteira, endereco, numero_imovel, complemento, bairro, cidade, estado, uf, cep, inscricao_estadual, inscricao_municipal, email) VALUES
  (233, 'CONSUMIDOR', 'CONSUMIDOR', '99999', 1, '2020-01-01', TRUE, 0, 0, '', '', '', '', '', '', 'SAO PAULO', 'SP', 'SP', '', '', '', '');
INSERT INTO diversos_enderecos (record_id, empresa_id, tipo_endereco, item, endereco, numero_imovel, complemento, bairro, cidade, estado, uf, cep, email) VALUES
  (10, 233, 1, 1, '', '', '', '', 'SAO PAULO', 'SP', 'SP', '', '');
INSERT INTO empresa_clientes (record_id, empresa_id, cliente_id, tipo_cadastro, numero, situacao_cliente, plano_pagamento, tabela, cfo, data, data_implantacao, limite_credito, desconto, comissao_vendedor, bloqueio, vendedor_ativo, emite_nota, endereco_nota, status, observacao, observacao2, motivo_bloqueio, curva_abc, usuario_web, horario_entrega, militar, cooperado, contratado, debito_automatico, bloqueado_web, possui_nota) VALUES
  (10, 1, 233, 1, 233, 'A', 1, 1, '5102', '2020-01-01', '2020-01-01', 0, 0, 0, false, FALSE, TRUE, 1, TRUE, '', '', '', '', '', '', 'False', 'False', 'False', 'False', 'False', TRUE);

-- The user ADMIN of company 1 gets every group and every item

INSERT INTO empresa_menu_mestre (empresa_id, usuario, menu_mestre, status, disponivel)
  SELECT 1, 'ADMIN', record_id, true, true FROM menu_mestre ORDER BY record_id;

INSERT INTO empresa_menu_item (empresa_id, usuario, menu_item, status, mestre_id, disponivel, tecla_atalho)
  SELECT 1, 'ADMIN', record_id, true, mestre_id, true, '' FROM menu_item ORDER BY record_id;

-- Move every sequence past the ids given above

DO $$
DECLARE r record;
BEGIN
  FOR r IN SELECT c.relname AS tabela FROM pg_class c JOIN pg_namespace n ON n.oid = c.relnamespace
           WHERE c.relkind = 'r' AND n.nspname = 'public' LOOP
    EXECUTE format('SELECT setval(pg_get_serial_sequence(%L, ''record_id''), COALESCE((SELECT max(record_id) FROM %I), 0) + 1, false)', r.tabela, r.tabela);
  END LOOP;
END $$;

-- Paper invoice (Ge_76_00, added by the nota helper; the dados helper owns this file): the model the company prints
-- (nota_setup: model 1, lines, spacing '1/6' or other, items and services per page, the caption of its button, fechamento),
-- the calculations of that model (nota_calculos tipo_nota = the model: numero 1 calculates ICMS, 10 its rate,
-- 9 prints the duplicates) and the phone contact (diversos_contatos tipo 1) that Ge_76_00's client query joins,
-- for CONSUMIDOR (diversos 2, the default client).
INSERT INTO nota_setup (empresa_id, modelo, linhas, espacamento, itens_nota, itens_servico, observacao, fechamento) VALUES
  (1, '1', 66, '1/6', 20, 5, 'NOTA FISCAL MODELO 1', 1);
INSERT INTO nota_calculos (empresa_id, tipo_nota, numero, nome_calculo, descricao, ativo, selecionado, percentual) VALUES
  (1, 1, 1, 'ICMS', 'CALCULA ICMS', TRUE, TRUE, 0),
  (1, 1, 9, 'DUPLICATA', 'IMPRIME DUPLICATA', TRUE, FALSE, 0),
  (1, 1, 10, 'PERCENTUAL ICMS', 'PERCENTUAL DO ICMS', TRUE, FALSE, 18);
INSERT INTO diversos_contatos (empresa_id, tipo, descricao, local) VALUES
  (2, 1, '1130000000', 1);
-- and its print layout (nota_posicao of model 1): one position for each field numero 1..109 that Ge_76_00 prints
-- (verifica_campo), 60 to a column band, 30 characters wide; numero 3, the invoice number, takes its width from the mask;
-- the values it prints (monta_mascara takes the decimals after the mask's comma) have one: quantities 0,000, money 0,00.
INSERT INTO nota_posicao (empresa_id, modelo, numero, campo, mascara, linha, coluna, tamanho, ativo, layout)
  SELECT 1, 1, n, 'CAMPO ' || n, CASE WHEN n = 3 THEN '000000' WHEN n IN (50, 59) THEN '0,000'
    WHEN n IN (19, 22, 25, 28, 31, 34, 37, 40, 43, 51, 52, 55, 56, 60, 61, 62, 64, 65, 66, 67, 68, 69, 70, 71, 72, 73, 74, 75, 76) THEN '0,00' ELSE '' END, 1 + (n - 1) % 60, 1 + ((n - 1) / 60) * 40, 30, TRUE, ''
  FROM generate_series(1, 109) AS n;
-- A service (estoque tipo 3, as Ns_01_00 takes from Re_05_00; LC 116 code 1.07 as its codigo_servico 107) with its sale price.
INSERT INTO estoque (empresa_id, codigo, codigo1, codigo_barra, nome, marca, unidade, unidade1, medida_entrada, medida_saida, quantidade, minimo, maximo, custo_mercadoria, custo_medio, valor, situacao, tipo, cf, cf_codigo, cfo_entrada, cfo_saida, icms, ipi, peso, peso_liquido, aliquota_pis, aliquota_cofins, cst_pis, cst_cofins, st, csosn, abc, local, controla_lote, decimaisq, decimaisu, moeda, nacional, web, codigo_servico, qtd_estocagem, data, id_fornecedor, teto, icmsv, percentual_ipi, aliquota, r_b_icms, iva, cst_ipi)
  VALUES (1, '0007', '3', '', 'SUPORTE TÉCNICO EM INFORMÁTICA', '', 1, 'UN', 1, 1, 0, 0, 0, 0, 0, 150.00, TRUE, 3, '00000000', '00000000', '1933', '5933', 0, 0, 0, 0, 0, 0, 1, 1, '00', '102', '3', '', false, 0, 2, 1, TRUE, FALSE, 107, 1, '2020-01-01', 0, 0, 0, 0, '0', 0, 0, '53');
UPDATE estoque SET produto_id = record_id WHERE empresa_id = 1 AND codigo = '0007';
INSERT INTO estoque_venda (empresa_id, codigo, tabela, valor, markup, data, data_final, unidade) VALUES
  (1, '0007', 1, 150.00, 0, '2020-01-01', '2099-12-31', 1);
